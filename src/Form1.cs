/*
 * Copies or moves files whose extensions match a chosen list from a search folder tree into one
 * _CopyClick or _MoveClick folder under the save path. Unless all files is checked, a file is
 * skipped when its MD5 was already seen, and a clashing name gets a number prefix. Ok_Click resets
 * the shared fields temp, liste, count and _all, hashes the existing collection folder, locks the
 * controls and starts bgWorker. bgWorker walks the tree breadth first in GetAllFiles and hands
 * each folder's matches to durchsuchen. A ten-second timer plays progress sounds on bgwTimer, and
 * completion plays a closing sound, shows a summary, may write an HTML report of duplicate groups
 * and unlocks the controls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Media;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Linq;
using System.Diagnostics;
using System.Text;

namespace CopyClick {
    
    public partial class Form1 : Form
    {
        /// <summary>
        /// Source of the embedded language text files read by Read_LngFile.
        /// </summary>
        public Assembly _Assembly = Assembly.GetExecutingAssembly();        
        /// <summary>
        /// Progress sound player, shared between tm_Tick on the UI thread and bgwTimer_DoWork on a
        /// worker thread.
        /// </summary>
        public SoundPlayer pl = null;        
        /// <summary>
        /// Language codes that have a language file; System_Language picks from these.
        /// </summary>
        public string[] Dateien = { "de", "en", "ru" };
        /// <summary>
        /// Extension entries parsed from txtExtension by Ok_Click and matched in GetAllFiles.
        /// </summary>
        public string[] ext = null;
        /// <summary>
        /// Lower-case file names already in or sent to the collection folder during the current
        /// run, used to avoid name clashes.
        /// </summary>
        public List<string> liste = new List<string>();
        /// <summary>
        /// Maps an MD5 hex string to every path seen with that content, joined by '|'; the first
        /// path is the one acted on or already collected.
        /// </summary>
        public Dictionary<string, string> temp = new Dictionary<string, string>();
        public bool _copy = true;
        public string ordner = "_CopyClick";
        public string speicherort = Application.StartupPath;
        public string suchort = Application.StartupPath;
        /// <summary>
        /// Localized UI strings from the language file plus the "lang" key that prefixes sound
        /// resource names.
        /// </summary>
        public Dictionary<string, string> einstellungen = new Dictionary<string, string>();
        /// <summary>
        /// Number of files copied or moved successfully in this run.
        /// </summary>
        public int count = 0;
        /// <summary>
        /// Files found minus files that failed; durchsuchen decrements it during the run and
        /// bgWorker_DoWork adds the found total at the end.
        /// </summary>
        public int _all = 0;

        public Form1() {
            InitializeComponent();
        }

        /// <summary>
        /// Titles the window with the product version and builds the interface in the system
        /// language, or English if it has no language file.
        /// </summary>
        private void Form1_Load( object sender, EventArgs e ) {
            this.Text = "CopyClick " + Application.ProductVersion;
            InterFace( System_Language() );
        }         

        /// <summary>
        /// Starts one run, shared by the OK button and the Enter key; it returns early with a
        /// message when no extension is given.
        /// </summary>
        private void Ok_Click() {
            //Очистка и включения проверок
            count = 0;
            temp.Clear();
            liste.Clear();
            ext = null;
            _all = 0;
            // Index 0 is the copy entry that InterFace adds first; any other index, including -1
            // for no selection, means move.
            _copy = lstAction.SelectedIndex == 0;
            speicherort = txtSave.Text.Trim();
            suchort = txtSearch.Text.Trim();
            string checksum;
            //no items selected
            if ( txtExtension.Text.Trim().Length == 0 ) {
                MessageBox.Show( einstellungen["msgExtension"] );
                txtExtension.Focus();
                return;
            }
            //multi items selected
            if ( txtExtension.Text.Contains( ";" ) ) {
                // For example "mp3;wav" gives the entries "mp3" and "wav".
                ext = txtExtension.Text.Trim().Split( ';' );
            }
            else {
                // A single entry may also be a search pattern such as "*.txt", which GetAllFiles
                // passes straight to Directory.GetFiles.
                ext = new string[] { txtExtension.Text.Trim() };
            }
            //------------------------------------------------------------------
            //create: SoundPlayer           
            pl = new SoundPlayer();
            // Sound resource names are prefixed with the language, for example "de_start";
            // PlaySync blocks the UI thread, so the run starts only after the sound ends.
            pl.Stream = Properties.Resources.ResourceManager.GetStream( einstellungen["lang"] + "_start" );
            pl.PlaySync();
            //---------------------------------------
            ordner = _copy ? Path.Combine( speicherort, "_CopyClick" ) : Path.Combine( speicherort, "_MoveClick" );
            // Content already collected by earlier runs is registered first, so identical source
            // files are skipped; all-files mode ignores checksums and skips this.
            if ( Directory.Exists( ordner ) && !chkAllfiles.Checked ) {
                //Соберем все файлы и закинем в "temp"
                foreach ( string pfad in Directory.GetFiles( ordner, "*.*", SearchOption.AllDirectories ) ) {
                    try {
                        // A file in the collection folder that cannot be hashed is just left out
                        // of temp.
                        checksum = Checksumme( pfad );
                    }
                    catch {
                        // пропуск файла
                        continue;
                    }

                    //проверим: этого checksum еще нет в "temp"
                    if ( !temp.ContainsKey( checksum ) )
                        temp.Add( checksum, pfad );
                    else
                        //уже есть в "temp" дополним "Value" список путей с этим checksum
                        temp[checksum] = temp[checksum] + "|" + pfad;
                }
            }
            //---------------------------------------
            txtSearch.ReadOnly = true;
            // These locks keep the settings fixed while the worker reads them, and btnOk disabled
            // also blocks the shortcuts in Form1_KeyDown; interface_show undoes each one.
            txtSave.ReadOnly = true;
            txtExtension.ReadOnly = true;
            btnSearch.Enabled = false;
            btnSave.Enabled = false;
            btnOk.Enabled = false;
            chkAllfiles.Enabled = false;
            chkFolders.Enabled = false;
            chkLog.Enabled = false;
            lstAction.Enabled = false;
            lstExt.Enabled = false;
            //------------------------------------------------------------------
            //create: timer
            tm.Interval = 10000; //Periode  10 seconds
            // The first tick comes ten seconds after the start and plays the first progress sound.
            tm.Start();
            //start background worker
            bgWorker.RunWorkerAsync();//Запуск функции "bgWorker_DoWork"
            btnExit.Focus();
            //------------------------------------------------------------------
        }

        /// <summary>
        /// Handles one folder's matching files on the worker thread: it decides by checksum whether
        /// each file is new, picks a free lower-case name and copies or moves the file.
        /// </summary>
        private void durchsuchen( string pfad, string[] files ) {
            if ( files.Length == 0 ) return;
            //заполним список путей для search созданной папки "_CopyClick" для проверки
            if ( liste.Count == 0 && Directory.Exists( ordner ) ) {
                // liste is empty only at the start of a run, because Ok_Click clears it, so
                // existing names are loaded once; if the collection folder has no files, the check
                // repeats on each call.
                foreach ( string file in Directory.GetFiles( ordner, "*.*", SearchOption.AllDirectories ) ) {
                    FileInfo info = new FileInfo( file );

                    try {
                        liste.Add( info.Name.ToLower() );
                    }
                    catch {
                        // пропуск файла
                    }
                }
            }
            //------------------------------------------------------------------
            foreach ( string source in files ) {
                //копировать всё → "чексумма файлов" НЕ проверяем!
                bool go = chkAllfiles.Checked;

                // For example, if a.mp3 and b.mp3 have the same checksum, a.mp3 is acted on and
                // b.mp3 is only appended to its temp entry for the report.
                if ( !chkAllfiles.Checked ) {
                    string checksum;

                    try {
                        checksum = Checksumme( source );
                    }
                    catch {
                        // An unreadable file counts as a failed copy or move, see below.
                        _all--;
                        continue;
                    }

                    if ( !temp.ContainsKey( checksum ) ) {
                        go = true;
                        temp.Add( checksum, source );
                    }
                    else
                        temp[checksum] = temp[checksum] + "|" + source;
                }

                if ( !go )
                    continue;//переходим к слeдующей итерации           

                //------------------------------------------------------------------
                FileInfo fi = new FileInfo( source );

                // With structure kept, the source folder path from its first separator on is
                // appended to the collection folder. For example, "C:\Music\Rock" becomes ordner +
                // "\Music\Rock", so the drive letter is dropped; on Linux "/music/rock" is kept whole.
                string  destipath = chkFolders.Checked ? ordner + fi.DirectoryName.Substring( fi.DirectoryName.IndexOf( Path.DirectorySeparatorChar ) ) : ordner;

                // CreateDirectory also creates any missing parent folders.
                if ( !Directory.Exists( destipath ) )
                    Directory.CreateDirectory( destipath );

                // Copied and moved files always get lower-case names.
                string dateiname = fi.Name.ToLower().Trim();

                // Names are compared in lower case against every name collected so far and every
                // name already in the collection folder. A clash gets the current count as a
                // prefix, for example "5_song.mp3" when five files have already been collected,
                // until the name is free.
                while ( liste.Contains( dateiname ) )
                    dateiname = count + "_" + dateiname;

                // Reserving the name before the copy keeps later files from taking it, even if
                // this copy fails.
                liste.Add( dateiname );

                // File.Copy and File.Move throw when the target exists or the source is locked;
                // such a file is counted as failed by lowering _all.
                try {
                    if ( _copy )
                        File.Copy( source, Path.Combine( destipath, dateiname ) );
                    else
                        File.Move( source, Path.Combine( destipath, dateiname ) );

                    count++;
                }
                catch {
                    _all--;
                    // пропуск файла
                }
            }
        }

        /// <summary>
        /// Walks the folder tree breadth first: the list serves as a queue, with the loop index
        /// moving forward while subfolders are appended. A folder that throws is skipped without
        /// notice.
        /// </summary>
        public ArrayList GetAllFiles( string path ) {
            // Stack Holding Folder References
            ArrayList stack = new ArrayList() { path };

            // Folder file Lists
            ArrayList files = new ArrayList();
            // Current Folder file list
            string[] curFiles = null;
            // Process Stack
            for ( int ndx = 0; ndx < stack.Count; ndx++ ) {
                path = ( string )stack[ndx];

                // Get the Sub Folder Names
                try {
                    // Subfolders are queued before the file lookup, so a folder whose files cannot
                    // be listed still has its subfolders walked; folders below the collection
                    // folder are queued too, but their paths contain ordner and are skipped.
                    stack.AddRange( Directory.GetDirectories( path ) );

                    // Several entries, or one without a dot, are compared with the text after the
                    // last dot in lower case: "Song.MP3" gives "mp3". A single entry with a dot,
                    // such as "*.txt", is used as the search pattern.
                    if ( ext.Length > 1 || ( ext.Length == 1 && !ext[0].Contains( "." ) ) ) {
                        curFiles = ( from f in Directory.GetFiles( path, "*.*" )
                                     where ext.Contains( f.Split( '.' ).Last().ToLower() )
                                      select f ).ToArray();
                    }
                    else
                        curFiles = Directory.GetFiles( path, ext[0] );

                    //исключить "временную" папку
                    if ( path.Contains( ordner ) )
                        continue;

                    // Add Collection to ArrayList
                    files.AddRange( curFiles );

                    //обработка найденных файлов
                    durchsuchen( path, curFiles );
                }
                catch {

                }
            } // The result of this method is an array storing all files Located in starting folder
            // Holds every match outside the collection folder, including files that were skipped
            // or failed.
            return files;
        }

        /// <summary>
        /// Hashes the file content with MD5 and returns it as 32 lower-case hex characters; a file
        /// that cannot be read throws, and both callers catch this.
        /// </summary>
        private string Checksumme( string pfad ) {
            byte[] fileData;

            using ( FileStream fs = File.OpenRead( pfad ) )
            using ( MD5 md5 = new MD5CryptoServiceProvider() )
                fileData = md5.ComputeHash( fs );

            // BitConverter gives "AB-CD-…", which becomes "abcd…".
            return BitConverter.ToString( fileData ).Replace( "-", "" ).ToLower();
        }

        public void Read_LngFile( string lng ) {
            // The resource name is built from the language code, for example "CopyClick.de.txt".
            Stream io = _Assembly.GetManifestResourceStream( "CopyClick." + lng + ".txt" );

            string line = string.Empty;

            StreamReader sr = new StreamReader( io );

            while ( !sr.EndOfStream ) {
                line = sr.ReadLine().Trim();

                // Each nonblank line has the form key=value; text after a second '=' is dropped,
                // and a repeated key throws because Dictionary.Add rejects duplicates.
                if ( line.Length > 0 )
                    einstellungen.Add( line.Split( '=' )[0], line.Split( '=' )[1] );
            }

            sr.Close();
        }

        public string System_Language() {
            string SYS_language = CultureInfo.CurrentCulture.TwoLetterISOLanguageName;

            // A culture such as fr-FR has the code "fr", which is not in Dateien, so English is
            // used.
            foreach ( string Datei in Dateien ) {
                if ( SYS_language.Equals( Datei ) )
                    return SYS_language;
            }

            return "en";
        }

        /// <summary>
        /// Reloads every localized text, and can be called again at any time because einstellungen
        /// is cleared first; it also resets the action to copy and the extension list to its first
        /// entry.
        /// </summary>
        private void InterFace( string lng ) {
            einstellungen.Clear();
            ext = null;
            //------------------------------------------------------------------
            Read_LngFile( lng );
            // Added after the file is read; the sound code builds names such as "en_run_copy" from
            // it.
            einstellungen.Add( "lang", lng );
            lstAction.Items.Clear();
            lblAction.Text = einstellungen["action"];
            lstAction.Items.Add( einstellungen["copy"] );
            lstAction.AccessibleName = einstellungen["action"];
            lstAction.Items.Add( einstellungen["move"] );
            lstAction.SelectedIndex = 0;
            chkAllfiles.Text = einstellungen["allfiles"];
            chkFolders.Text = einstellungen["structur"];
            chkLog.Text = einstellungen["report"];
            lblSearch.Text = einstellungen["searchpath"];
            txtSearch.AccessibleName = einstellungen["searchpath"];
            txtSearch.Text = suchort;
            btnSearch.Text = einstellungen["browse"];
            lblSave.Text = einstellungen["savepath"];
            txtSave.AccessibleName = einstellungen["savepath"];
            txtSave.Text = speicherort;
            btnSave.Text = einstellungen["browse"];
            lblExtension.Text = einstellungen["ext"];
            lstExt.AccessibleName = einstellungen["ext"];
            // Checking item 0 fires lstExt_ItemCheck, which unchecks the others.
            lstExt.Items[0].Checked = true;
            lstExt.Items[0].Selected = true;
            txtExtension.AccessibleName = einstellungen["ext"];
            // The text is set here directly as well, so txtExtension shows the first entry's list,
            // for example "mp3;wav;wma".
            txtExtension.Text = lstExt.Items[0].SubItems[1].Text;
            btnOk.Text = einstellungen["btnOk"];
            btnExit.Text = einstellungen["btnExit"];
            lstAction.Focus();
        }

        /// <summary>
        /// KeyPreview on the form routes these keys here before the focused control; every shortcut
        /// is ignored while a run is in progress, because btnOk is disabled then.
        /// </summary>
        private void Form1_KeyDown( object sender, KeyEventArgs e ) {
            if ( ( e.KeyCode == Keys.F2 || e.KeyData == ( Keys.Shift | Keys.E ) ) && btnOk.Enabled ) InterFace( "en" );
            else
                if ( ( e.KeyCode == Keys.F3 || e.KeyData == ( Keys.Shift | Keys.G ) ) && btnOk.Enabled ) InterFace( "de" );
                else
                    if ( ( e.KeyCode == Keys.F4 || e.KeyData == ( Keys.Shift | Keys.R ) ) && btnOk.Enabled ) InterFace( "ru" );
                    else
                        if ( e.KeyCode == Keys.Enter && btnOk.Enabled ) Ok_Click();
        }

        /// <summary>
        /// Fires for unchecked items too; lstExt_ItemCheck unchecks the others before the clicked
        /// item changes, so the clicked item's list is written last.
        /// </summary>
        private void lstExt_ItemChecked( object sender, ItemCheckedEventArgs e ) {
            txtExtension.Clear();
            txtExtension.Text = e.Item.SubItems[1].Text;
        }

        private void btnSave_Click( object sender, EventArgs e ) {
            txtSave.Text = browse( txtSave.Text.Trim(), einstellungen["savepath"] );
        }

        private void btnSearch_Click( object sender, EventArgs e ) {
            txtSearch.Text = browse( txtSearch.Text.Trim(), einstellungen["searchpath"] );
        }

        /// <summary>
        /// Empties the matching text box while the dialog is open and returns the chosen folder, or
        /// the old path on cancel so the caller restores it.
        /// </summary>
        private string browse( string pfad, string lbl ) {
            // The label text tells which box is being browsed.
            if ( lbl.Equals( einstellungen["searchpath"] ) ) txtSearch.Clear();
            else txtSave.Clear();

            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = lbl;
            fbd.SelectedPath = pfad;

            if ( fbd.ShowDialog( this ) == DialogResult.OK )
                return fbd.SelectedPath;//welcher Pfad gewählt
            else
                return pfad;
        }

        private void btnOk_Click( object sender, EventArgs e ) {
            Ok_Click();
        }

        private void btnExit_Click( object sender, EventArgs e ) {
            Close();
        }

        /// <summary>
        /// Runs on a worker thread; the count of found files is added once the whole tree is
        /// walked.
        /// </summary>
        private void bgWorker_DoWork( object sender, System.ComponentModel.DoWorkEventArgs e ) {
            ArrayList al = GetAllFiles( suchort );
            // For example, 10 files found with 2 failures: durchsuchen has already brought _all to
            // -2, so it ends at 8.
            _all += al.Count;
        }

        /// <summary>
        /// Runs on the UI thread after the walk has finished.
        /// </summary>
        private void bgWorker_RunWorkerCompleted( object sender, System.ComponentModel.RunWorkerCompletedEventArgs e ) {
            //Прекращение таймера в конце работы потока
            tm.Stop();
            //------------------------------------------------------------------
            // The closing sound has a player of its own: pl may still be set by bgwTimer_DoWork.
            SoundPlayer player = new SoundPlayer();
            string action = _copy ? "copy" : "move";

            // "<lang>_end" is used when nothing was collected; otherwise "<lang>_end_copy" or
            // "<lang>_end_move" is used.
            if ( count == 0 ) player.Stream = Properties.Resources.ResourceManager.GetStream( einstellungen["lang"] + "_end" );
            else player.Stream = Properties.Resources.ResourceManager.GetStream( einstellungen["lang"] + "_end_" + action );

            player.PlaySync();
            //------------------------------------------------------------------            
            string _action = _copy ? einstellungen["copied"] : einstellungen["moved"];
            // msgFinal takes the found total, the localized action word and the success count as
            // its three format arguments.
            MessageBox.Show( string.Format( einstellungen["msgFinal"], _all, _action, count ) );

            // _all above count means some files were skipped as duplicates, so there is something
            // to report.
            if ( chkLog.Checked && _all > count && count > 0 )
                report_create( _action, _all, count );
            else
                if ( _all < count ) _all = count;

            //------------------------------------------------------------------
            interface_show();
        }

        /// <summary>
        /// Stops the progress sound that is still playing, then plays the next one on bgwTimer.
        /// </summary>
        private void tm_Tick( object sender, EventArgs e ) {
            //------------------------------------------------------------------
            pl.Stop();
            pl = null;
            //------------------------------------------------------------------
            bgwTimer.RunWorkerAsync();//Запуск функции "bgwTimer_DoWork"
        }

        /// <summary>
        /// The sound is "&lt;lang&gt;_run" until the first file is collected, then
        /// "&lt;lang&gt;_run_copy" or "&lt;lang&gt;_run_move"; PlaySync holds this worker until the
        /// sound ends.
        /// </summary>
        private void bgwTimer_DoWork( object sender, System.ComponentModel.DoWorkEventArgs e ) {
            //------------------------------------------------------------------
            pl = null;
            string action = _copy ? "copy" : "move";
            //------------------------------------------------------------------           
            pl = new SoundPlayer();
            //------------------------------------------------------------------
            if ( count == 0 ) pl.Stream = Properties.Resources.ResourceManager.GetStream( einstellungen["lang"] + "_run" );
            else pl.Stream = Properties.Resources.ResourceManager.GetStream( einstellungen["lang"] + "_run_" + action );

            pl.PlaySync();
        }

        private void bgwTimer_RunWorkerCompleted( object sender, System.ComponentModel.RunWorkerCompletedEventArgs e ) {
        }

        /// <summary>
        /// Reverses the locks set in Ok_Click.
        /// </summary>
        private void interface_show() {
            txtSearch.ReadOnly = false;
            txtSave.ReadOnly = false;
            txtExtension.ReadOnly = false;
            btnSearch.Enabled = true;
            btnSave.Enabled = true;
            btnOk.Enabled = true;
            chkFolders.Enabled = true;
            chkAllfiles.Enabled = true;
            // The report needs checksums, which all-files mode does not gather, so chkLog stays
            // disabled then, as in chkAllfiles_CheckedChanged.
            if ( !chkAllfiles.Checked ) chkLog.Enabled = true;
            lstAction.Enabled = true;
            lstExt.Enabled = true;
            lstAction.Focus();
        }

        /// <summary>
        /// Makes the check boxes act like radio buttons by unchecking every item except the one
        /// changing.
        /// </summary>
        private void lstExt_ItemCheck( object sender, ItemCheckEventArgs e ) {
            int selected = e.Index;

            for ( int i = 0; i < lstExt.Items.Count; i++ ) {
                if ( i != selected )
                    lstExt.Items[i].Checked = false;
            }
        }

        /// <summary>
        /// Writes an HTML report of content duplicates to the working folder and opens it; each new
        /// run is placed above the content of earlier reports.
        /// </summary>
        private void report_create( string _action, int _all, int count ) {
            // если файл отчета уже есть → считываем его содержимое
            bool try_read = File.Exists( "report_log_copyclick.html" );

            string table = string.Empty;

            if ( try_read ) {
                StreamReader read = new StreamReader( "report_log_copyclick.html" );

                // Keeps the text after the first "<body>" up to any later "<body>", which holds
                // the older runs and the closing tags.
                table = read.ReadToEnd().Split( new string[] { "<body>" }, StringSplitOptions.RemoveEmptyEntries )[1];

                read.Close();
            }
            //------------------------------------------------------------------
            StreamWriter sw = new StreamWriter( "report_log_copyclick.html", false, Encoding.UTF8 );

            sw.WriteLine( string.Format( "<html>\r\n<head>\r\n<title>{0}</title>\r\n</head>\r\n<body>", einstellungen["title"] ) );
            // The heading shows the current date and time, then the same summary as the message
            // box.
            sw.WriteLine( string.Format( "<h1>{1}<br>{0}</h1><br><br><table>", string.Format( einstellungen["msgFinal"], _all, _action, count ), DateTime.Now.ToString() ) );
            sw.WriteLine( string.Format( "<tr><th>#:</th><th>{0}:</th><th>{1}:</th></tr><br>", einstellungen["filename"], einstellungen["path"] ) );

            //------------------------------------------------------------------
            foreach ( var item in temp ) {
                // Only checksums seen at more than one path are duplicate groups.
                if ( !item.Value.Contains( "|" ) )
                    continue;

                string[] pfade = item.Value.Split( '|' );

                // The first path is the file acted on, or one already in the collection folder;
                // for "C:\a\x.mp3|D:\b\y.mp3" the heading row shows x.mp3 in C:\a and row 1 shows
                // y.mp3 in D:\b.
                var info = new FileInfo( pfade[0] );

                sw.WriteLine( string.Format( "<tr><td><h2>{0}: {1}</td><td>{2}</h2></td></tr><br>", _action, info.Name, info.DirectoryName ) );

                for ( int i = 1; i < pfade.Length; i++ ) {
                    var search = new FileInfo( pfade[i] );
                    sw.WriteLine( string.Format( "<tr><td>{2}.</td><td>{0}</td><td>{1}</td></tr>", search.Name, search.DirectoryName, i.ToString() ) );
                }
            }

            // The older content already ends with the closing tags, so only a new file needs its
            // own footer.
            if ( try_read )
                sw.WriteLine( "</table>" + table );
            else
                sw.WriteLine( "</table><p>Copyright (C) by <a href=\"mailto:author@mail.example\">Jan Muster</a></p>\r\n</body>\r\n</html>" );

            sw.Close();
            // Opens the report with the program the shell has registered for .html files.
            Process.Start( "report_log_copyclick.html" );
        }

        /// <summary>
        /// All-files mode does no checksums, so there are no duplicates to report, and the report
        /// option is cleared and locked.
        /// </summary>
        private void chkAllfiles_CheckedChanged( object sender, EventArgs e ) {
            if ( chkAllfiles.Checked ) {
                chkLog.Checked = false;
                chkLog.Enabled = false;
            }
            else chkLog.Enabled = true;
        }
    }
}
