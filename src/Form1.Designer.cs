namespace CopyClick
{
    partial class Form1
    {
        private System.Windows.Forms.ListView lstExt;
        private System.Windows.Forms.ColumnHeader Header1;
        private System.Windows.Forms.ColumnHeader Header2;
        private System.Windows.Forms.TextBox txtExtension;
        private System.Windows.Forms.Label lblExtension;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.TextBox txtSave;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label lblAction;
        private System.Windows.Forms.ListBox lstAction;
        private System.ComponentModel.BackgroundWorker bgWorker;
        private System.Windows.Forms.Timer tm;
        private System.ComponentModel.BackgroundWorker bgwTimer;
        private System.Windows.Forms.CheckBox chkAllfiles;
        private System.Windows.Forms.CheckBox chkFolders;
        private System.Windows.Forms.CheckBox chkLog;

        /// <summary>Erforderliche Designervariable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lstExt = new System.Windows.Forms.ListView();
            this.Header1 = new System.Windows.Forms.ColumnHeader();
            this.Header2 = new System.Windows.Forms.ColumnHeader();
            this.txtExtension = new System.Windows.Forms.TextBox();
            this.lblExtension = new System.Windows.Forms.Label();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblSave = new System.Windows.Forms.Label();
            this.txtSave = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.lblAction = new System.Windows.Forms.Label();
            this.lstAction = new System.Windows.Forms.ListBox();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.tm = new System.Windows.Forms.Timer(this.components);
            this.bgwTimer = new System.ComponentModel.BackgroundWorker();
            this.chkAllfiles = new System.Windows.Forms.CheckBox();
            this.chkFolders = new System.Windows.Forms.CheckBox();
            this.chkLog = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lstExt
            // 
            this.lstExt.CheckBoxes = true;
            this.lstExt.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Header1,
            this.Header2});
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "Audio",
            "mp3;wav;wma"}, -1);
            listViewItem1.StateImageIndex = 0;
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "Video",
            "avi;mkv;mp4;flv"}, -1);
            listViewItem2.StateImageIndex = 0;
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "Documents",
            "doc;docx;xls;xlsx;pdf;txt;rtf;odt"}, -1);
            listViewItem3.StateImageIndex = 0;
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "Archive",
            "rar;zip;7z;gz"}, -1);
            listViewItem4.StateImageIndex = 0;
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] {
            "Executable",
            "exe;msi;dll;bat;cmd"}, -1);
            listViewItem5.StateImageIndex = 0;
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] {
            "Graphics",
            "jpg;jpeg;gif;bmp;png"}, -1);
            listViewItem6.StateImageIndex = 0;
            this.lstExt.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6});
            this.lstExt.Location = new System.Drawing.Point(512, 43);
            this.lstExt.MultiSelect = false;
            this.lstExt.Name = "lstExt";
            this.lstExt.Size = new System.Drawing.Size(343, 220);
            this.lstExt.TabIndex = 12;
            this.lstExt.UseCompatibleStateImageBehavior = false;
            this.lstExt.View = System.Windows.Forms.View.Details;
            this.lstExt.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lstExt_ItemCheck);
            this.lstExt.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lstExt_ItemChecked);
            // 
            // Header1
            // 
            this.Header1.Text = "";
            this.Header1.Width = 160;
            // 
            // Header2
            // 
            this.Header2.Text = "Extension:";
            this.Header2.Width = 4000;
            // 
            // txtExtension
            // 
            this.txtExtension.Location = new System.Drawing.Point(871, 40);
            this.txtExtension.Name = "txtExtension";
            this.txtExtension.Size = new System.Drawing.Size(100, 20);
            this.txtExtension.TabIndex = 13;
            this.txtExtension.Text = "txtExtension";
            // 
            // lblExtension
            // 
            this.lblExtension.Location = new System.Drawing.Point(437, 43);
            this.lblExtension.Name = "lblExtension";
            this.lblExtension.Size = new System.Drawing.Size(100, 13);
            this.lblExtension.TabIndex = 11;
            this.lblExtension.Text = "lblExtension";
            // 
            // lblSearch
            // 
            this.lblSearch.Location = new System.Drawing.Point(14, 168);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(58, 23);
            this.lblSearch.TabIndex = 5;
            this.lblSearch.Text = "lblSearch";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(76, 168);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(185, 20);
            this.txtSearch.TabIndex = 6;
            this.txtSearch.Text = "txtsearch";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(17, 217);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 7;
            this.btnSearch.Text = "btnSearch";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblSave
            // 
            this.lblSave.Location = new System.Drawing.Point(14, 285);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(58, 23);
            this.lblSave.TabIndex = 8;
            this.lblSave.Text = "lblSave";
            // 
            // txtSave
            // 
            this.txtSave.Location = new System.Drawing.Point(76, 291);
            this.txtSave.Name = "txtSave";
            this.txtSave.Size = new System.Drawing.Size(185, 20);
            this.txtSave.TabIndex = 9;
            this.txtSave.Text = "txtSave";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(17, 359);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOk.Location = new System.Drawing.Point(279, 356);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 14;
            this.btnOk.Text = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(389, 356);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 15;
            this.btnExit.Text = "btnExit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lblAction
            // 
            this.lblAction.Location = new System.Drawing.Point(14, 40);
            this.lblAction.Name = "lblAction";
            this.lblAction.Size = new System.Drawing.Size(120, 23);
            this.lblAction.TabIndex = 0;
            this.lblAction.Text = "lblAction";
            // 
            // lstAction
            // 
            this.lstAction.FormattingEnabled = true;
            this.lstAction.Items.AddRange(new object[] {
            "Kopieren",
            "Verschieben"});
            this.lstAction.Location = new System.Drawing.Point(76, 43);
            this.lstAction.Name = "lstAction";
            this.lstAction.Size = new System.Drawing.Size(185, 95);
            this.lstAction.TabIndex = 1;
            // 
            // bgWorker
            // 
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // tm
            // 
            this.tm.Tick += new System.EventHandler(this.tm_Tick);
            // 
            // bgwTimer
            // 
            this.bgwTimer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwTimer_DoWork);
            this.bgwTimer.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwTimer_RunWorkerCompleted);
            // 
            // chkAllfiles
            // 
            this.chkAllfiles.AutoSize = true;
            this.chkAllfiles.Location = new System.Drawing.Point(278, 39);
            this.chkAllfiles.Name = "chkAllfiles";
            this.chkAllfiles.Size = new System.Drawing.Size(83, 17);
            this.chkAllfiles.TabIndex = 2;
            this.chkAllfiles.Text = "Alle Dateien";
            this.chkAllfiles.UseVisualStyleBackColor = true;
            this.chkAllfiles.CheckedChanged += new System.EventHandler(this.chkAllfiles_CheckedChanged);
            // 
            // chkFolders
            // 
            this.chkFolders.AutoSize = true;
            this.chkFolders.Location = new System.Drawing.Point(278, 85);
            this.chkFolders.Name = "chkFolders";
            this.chkFolders.Size = new System.Drawing.Size(107, 17);
            this.chkFolders.TabIndex = 3;
            this.chkFolders.Text = "Struktur behalten";
            this.chkFolders.UseVisualStyleBackColor = true;
            // 
            // chkLog
            // 
            this.chkLog.AutoSize = true;
            this.chkLog.Location = new System.Drawing.Point(278, 62);
            this.chkLog.Name = "chkLog";
            this.chkLog.Size = new System.Drawing.Size(101, 17);
            this.chkLog.TabIndex = 4;
            this.chkLog.Text = "&Bericht erstellen";
            this.chkLog.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(982, 437);
            this.Controls.Add(this.chkLog);
            this.Controls.Add(this.chkFolders);
            this.Controls.Add(this.chkAllfiles);
            this.Controls.Add(this.lstAction);
            this.Controls.Add(this.lblAction);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtSave);
            this.Controls.Add(this.lblSave);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.lblExtension);
            this.Controls.Add(this.txtExtension);
            this.Controls.Add(this.lstExt);
            this.KeyPreview = true;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CopyClick";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
