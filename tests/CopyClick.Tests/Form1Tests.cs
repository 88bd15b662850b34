using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CopyClick.Tests {

    public class Form1Tests {
        static readonly string[] LanguageKeys = { "action", "copy", "move", "allfiles", "structur", "report", "searchpath", "browse", "savepath", "ext", "btnOk", "btnExit", "msgExtension", "copied", "moved", "msgFinal", "title", "filename", "path" };

        static T Field<T>( Form1 form, string name ) {
            // A renamed field makes GetField return null, and this line then throws.
            return ( T )typeof( Form1 ).GetField( name, BindingFlags.NonPublic | BindingFlags.Instance ).GetValue( form );
        }

        static void Press( Form1 form, Keys key ) {
            // OnKeyDown is protected, so reflection reaches the form's key handling without focus
            // or a message loop.
            typeof( Control ).GetMethod( "OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance ).Invoke( form, new object[] { new KeyEventArgs( key ) } );
        }

        static string NewFolder() {
            return Directory.CreateDirectory( Path.Combine( Path.GetTempPath(), Guid.NewGuid().ToString() ) ).FullName;
        }

        static void Write( string path, string content ) {
            Directory.CreateDirectory( Path.GetDirectoryName( path ) );
            File.WriteAllText( path, content );
        }

        /// <summary>
        /// Opens the window, sets its options through choose, presses Enter and waits for the scan. The
        /// final message box is modal, so its handler is taken off and the test reads the numbers.
        /// </summary>
        static Form1 Run( string search, string save, string extension, Action<Form1> choose = null ) {
            var form = new Form1();
            form.Show();
            Field<TextBox>( form, "txtSearch" ).Text = search;
            Field<TextBox>( form, "txtSave" ).Text = save;
            Field<TextBox>( form, "txtExtension" ).Text = extension;
            choose?.Invoke( form );
            var worker = Field<BackgroundWorker>( form, "bgWorker" );
            // Removal matches on both target and method, so the delegate has to be bound to this
            // same form and handler name.
            worker.RunWorkerCompleted -= ( RunWorkerCompletedEventHandler )Delegate.CreateDelegate( typeof( RunWorkerCompletedEventHandler ), form, "bgWorker_RunWorkerCompleted" );
            var done = new ManualResetEvent( false );
            // Delegates run in the order they were added, so this fires only after any DoWork
            // handler added earlier has returned.
            worker.DoWork += ( sender, e ) => done.Set();
            Press( form, Keys.Enter );
            // Caps the wait so a stuck scan fails the test instead of hanging it.
            Assert.True( done.WaitOne( 30000 ) );
            return form;
        }

        [Fact]
        public void Start_ShowsSystemLanguage_AndF2F3F4SwitchLanguage() {
            // Set before the form is created, because the start language is taken from the current
            // culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo( "ru-RU" );
            using ( var form = new Form1() ) {
                form.Show();
                Assert.Equal( "ru", form.einstellungen["lang"] );
                Assert.Equal( form.einstellungen["action"], Field<Label>( form, "lblAction" ).Text );
                Assert.Equal( new object[] { form.einstellungen["copy"], form.einstellungen["move"] }, Field<ListBox>( form, "lstAction" ).Items.Cast<object>() );

                foreach ( var step in new[] { Tuple.Create( Keys.F2, "en" ), Tuple.Create( Keys.F3, "de" ), Tuple.Create( Keys.F4, "ru" ) } ) {
                    Press( form, step.Item1 );
                    Assert.Equal( step.Item2, form.einstellungen["lang"] );
                    Assert.All( LanguageKeys, key => Assert.Contains( key, form.einstellungen.Keys ) );
                    Assert.Equal( form.einstellungen["btnExit"], Field<Button>( form, "btnExit" ).Text );
                }
            }
        }

        [Fact]
        public void KeepStructure_PutsFilesUnderTheSourceFolderPath() {
            string root = NewFolder(), src = Path.Combine( root, "src" ), save = Path.Combine( root, "save" );
            Write( Path.Combine( src, "a", "x.mp3" ), "x" );
            Write( Path.Combine( src, "b", "deep", "y.wav" ), "y" );

            Run( src, save, "mp3;wav", form => Field<CheckBox>( form, "chkFolders" ).Checked = true );

            // Plain concatenation, because Path.Combine would drop the save part when src is
            // rooted.
            string kept = Path.Combine( save, "_CopyClick" ) + src;
            Assert.True( File.Exists( Path.Combine( kept, "a", "x.mp3" ) ) );
            Assert.True( File.Exists( Path.Combine( kept, "b", "deep", "y.wav" ) ) );
        }

        [Fact]
        public void SaveInsideSearch_SecondRunSkipsTheCollectionFolder() {
            string root = NewFolder();
            Write( Path.Combine( root, "x.mp3" ), "x" );
            Write( Path.Combine( root, "a", "y.mp3" ), "y" );
            // The first run creates root/_CopyClick inside the search folder.
            Run( root, root, "mp3" );

            var form = Run( root, root, "mp3", f => Field<CheckBox>( f, "chkAllfiles" ).Checked = true );

            // Two files were found, not four, so the collection folder was not scanned again.
            Assert.Equal( 2, form._all );
            Assert.Equal( 2, form.count );
            // Two files from the first run plus two from this one.
            Assert.Equal( 4, Directory.GetFiles( Path.Combine( root, "_CopyClick" ) ).Length );
        }

        [Fact]
        public void ExtensionList_CheckingARowTakesOnlyItsExtensions() {
            var form = new Form1();
            form.Show();
            var list = Field<ListView>( form, "lstExt" );

            list.Items[2].Checked = true;

            Assert.Equal( new[] { 2 }, list.Items.Cast<ListViewItem>().Where( item => item.Checked ).Select( item => item.Index ) );
            Assert.Equal( list.Items[2].SubItems[1].Text, Field<TextBox>( form, "txtExtension" ).Text );
        }

        [Fact]
        public void Copy_CollectsEachContentOnce() {
            string src = NewFolder(), save = NewFolder(), collected = Path.Combine( save, "_CopyClick" );
            Write( Path.Combine( collected, "old.mp3" ), "old" );
            Write( Path.Combine( src, "x.mp3" ), "one" );
            Write( Path.Combine( src, "sub", "x.mp3" ), "two" );
            Write( Path.Combine( src, "sub", "dup.wav" ), "one" );
            Write( Path.Combine( src, "sub", "again.mp3" ), "old" );
            Write( Path.Combine( src, "sub", "n.txt" ), "three" );
            // New content under names that an earlier run has already collected.
            Write( Path.Combine( collected, "2_old.mp3" ), "older" );
            Write( Path.Combine( src, "sub", "deeper", "old.mp3" ), "new" );

            var form = Run( src, save, "mp3;wav" );

            // Five files match mp3;wav, and n.txt does not.
            Assert.Equal( 5, form._all );
            // Only "one" under x.mp3, "two" under sub/x.mp3 and "new" under deeper/old.mp3 are new
            // content; dup.wav and again.mp3 repeat content that is already there.
            Assert.Equal( 3, form.count );
            // A name clash gets a number prefix, and again if that name is taken too: old.mp3 and
            // 2_old.mp3 exist, so the result is 2_2_old.mp3.
            Assert.Equal( new[] { "1_x.mp3", "2_2_old.mp3", "2_old.mp3", "old.mp3", "x.mp3" }, Directory.GetFiles( collected ).Select( Path.GetFileName ).OrderBy( name => name ) );

            // A single entry holding a dot is a search pattern.
            form = Run( src, NewFolder(), "*.wav" );
            Assert.Equal( 1, form._all );
            Assert.Equal( 1, form.count );

            // A file that can't be read is passed over, in the search folder and in the collection folder.
            string locked = NewFolder(), lockedSave = NewFolder(), held = Path.Combine( lockedSave, "_CopyClick", "c.mp3" );
            Write( Path.Combine( locked, "a.mp3" ), "a" );
            Write( Path.Combine( locked, "b.mp3" ), "b" );
            Write( held, "c" );
            // Either file may come first from GetFiles; the locked one is left out of both
            // numbers.
            using ( File.Open( Directory.GetFiles( locked )[0], FileMode.Open, FileAccess.Read, FileShare.None ) )
            using ( File.Open( held, FileMode.Open, FileAccess.Read, FileShare.None ) )
                form = Run( locked, lockedSave, "mp3" );
            Assert.Equal( 1, form._all );
            Assert.Equal( 1, form.count );
        }

        [Fact]
        public void Move_TakesTheCollectedSourcesAndLeavesTheDuplicates() {
            string src = NewFolder(), save = NewFolder();
            Write( Path.Combine( src, "x.mp3" ), "one" );
            Write( Path.Combine( src, "sub", "dup.mp3" ), "one" );

            // Index 1 is the move entry, after copy.
            var form = Run( src, save, "mp3", f => Field<ListBox>( f, "lstAction" ).SelectedIndex = 1 );

            Assert.Equal( 1, form.count );
            Assert.True( File.Exists( Path.Combine( save, "_MoveClick", "x.mp3" ) ) );
            Assert.False( File.Exists( Path.Combine( src, "x.mp3" ) ) );
            // The duplicate is not moved.
            Assert.True( File.Exists( Path.Combine( src, "sub", "dup.mp3" ) ) );
        }

        [Fact]
        public void AllFiles_CollectsEveryMatch_AndLocksTheReport() {
            string src = NewFolder(), save = NewFolder(), collected = Path.Combine( save, "_CopyClick" );
            Write( Path.Combine( collected, "x.mp3" ), "old" );
            Write( Path.Combine( src, "x.mp3" ), "one" );
            Write( Path.Combine( src, "sub", "y.mp3" ), "one" );

            var form = Run( src, save, "mp3", f => {
                CheckBox log = Field<CheckBox>( f, "chkLog" ), all = Field<CheckBox>( f, "chkAllfiles" );
                log.Checked = true;
                all.Checked = true;
                // Checking all files clears and disables the report box, and unchecking enables it
                // again.
                Assert.False( log.Checked );
                Assert.False( log.Enabled );
                all.Checked = false;
                Assert.True( log.Enabled );
                all.Checked = true;
            } );

            // With all files on, y.mp3 is taken even though its content repeats x.mp3, and x.mp3
            // clashes with the existing name.
            Assert.Equal( 2, form.count );
            Assert.Equal( new[] { "0_x.mp3", "x.mp3", "y.mp3" }, Directory.GetFiles( collected ).Select( Path.GetFileName ).OrderBy( name => name ) );
        }

        [Fact]
        public void Report_ListsTheDuplicates_NewestFirst() {
            string src = NewFolder(), work = NewFolder(), before = Environment.CurrentDirectory;
            Write( Path.Combine( src, "x.mp3" ), "one" );
            Write( Path.Combine( src, "sub", "dup.mp3" ), "one" );
            Write( Path.Combine( src, "sub", "y.mp3" ), "two" );
            var form = Run( src, NewFolder(), "mp3" );
            // The report is written to the current directory, so it goes to a temp folder and the
            // old one is restored in finally.
            Environment.CurrentDirectory = work;
            try {
                // Two reports with totals 3 and 4; the check below expects the later one to come
                // first in the file.
                foreach ( int all in new[] { 3, 4 } ) {
                    try {
                        typeof( Form1 ).GetMethod( "report_create", BindingFlags.NonPublic | BindingFlags.Instance ).Invoke( form, new object[] { "copied", all, 2 } );
                    }
                    catch ( TargetInvocationException e ) when ( e.InnerException is Win32Exception ) {
                        // Under Mono, opening the written report fails.
                    }
                }
            }
            finally {
                Environment.CurrentDirectory = before;
            }

            string html = File.ReadAllText( Path.Combine( work, "report_log_copyclick.html" ) );
            Assert.Contains( "<td><h2>copied: x.mp3</td><td>" + src + "</h2></td>", html );
            Assert.Contains( "<td>1.</td><td>dup.mp3</td><td>" + Path.Combine( src, "sub" ) + "</td>", html );
            // y.mp3 has unique content, so it is no duplicate and stays out of the report.
            Assert.DoesNotContain( "y.mp3", html );
            string msgFinal = form.einstellungen["msgFinal"];
            Assert.True( html.IndexOf( string.Format( msgFinal, 4, "copied", 2 ) ) < html.IndexOf( string.Format( msgFinal, 3, "copied", 2 ) ) );
        }

        [Fact]
        public void Sounds_EveryNameTheCodeAsksForIsThere() {
            var manager = ( ResourceManager )typeof( Form1 ).Assembly.GetType( "CopyClick.Properties.Resources" ).GetProperty( "ResourceManager", BindingFlags.NonPublic | BindingFlags.Static ).GetValue( null );

            // Each entry is used as a resource name prefix, and every one needs all seven sounds.
            foreach ( string lang in new Form1().Dateien )
                foreach ( string sound in new[] { "start", "run", "run_copy", "run_move", "end", "end_copy", "end_move" } )
                    Assert.NotNull( manager.GetStream( lang + "_" + sound ) );
        }
    }
}
