using System;
using System.Globalization;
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
    }
}
