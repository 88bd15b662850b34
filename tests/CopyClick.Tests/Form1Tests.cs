using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CopyClick.Tests {

    public class Form1Tests {
        static readonly string[] LanguageKeys = { "action", "copy", "move", "allfiles", "structur", "report", "searchpath", "browse", "savepath", "ext", "btnOk", "btnExit", "msgExtension", "copied", "moved", "msgFinal", "title", "filename", "path" };

        static T Field<T>( Form1 form, string name ) {
            return ( T )typeof( Form1 ).GetField( name, BindingFlags.NonPublic | BindingFlags.Instance ).GetValue( form );
        }

        static void Press( Form1 form, Keys key ) {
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
        /// Opens the window, lets choose set its options, presses Enter and waits for the scan. The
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
            worker.RunWorkerCompleted -= ( RunWorkerCompletedEventHandler )Delegate.CreateDelegate( typeof( RunWorkerCompletedEventHandler ), form, "bgWorker_RunWorkerCompleted" );
            var done = new ManualResetEvent( false );
            worker.DoWork += ( sender, e ) => done.Set();
            Press( form, Keys.Enter );
            Assert.True( done.WaitOne( 30000 ) );
            return form;
        }

        [Fact]
        public void Start_ShowsSystemLanguage_AndF2F3F4SwitchLanguage() {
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

            string kept = Path.Combine( save, "_CopyClick" ) + src;
            Assert.True( File.Exists( Path.Combine( kept, "a", "x.mp3" ) ) );
            Assert.True( File.Exists( Path.Combine( kept, "b", "deep", "y.wav" ) ) );
        }

        [Fact]
        public void SaveInsideSearch_SecondRunSkipsTheCollectionFolder() {
            string root = NewFolder();
            Write( Path.Combine( root, "x.mp3" ), "x" );
            Write( Path.Combine( root, "a", "y.mp3" ), "y" );
            Run( root, root, "mp3" );

            var form = Run( root, root, "mp3", f => Field<CheckBox>( f, "chkAllfiles" ).Checked = true );

            Assert.Equal( 2, form._all );
            Assert.Equal( 2, form.count );
            Assert.Equal( 4, Directory.GetFiles( Path.Combine( root, "_CopyClick" ) ).Length );
        }
    }
}
