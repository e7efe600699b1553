/*
 * Drives the login dialog and the main window through FormRunner. Each test opens a form modally
 * and passes steps that act on it, reading controls by their field names. LocalEvent and TypeLogin
 * are shared with WebServiceTests: the first saves account 12345 and its event 1001 locally, and
 * the second fills the open login form and presses login. A failed login leaves the dialog open,
 * so tests close it with Cancel and check that result.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using wmgCMS;
using Xunit;

namespace SolvoRix.Tests
{
    public class LoginTests
    {
        /// <summary>
        /// Each test starts from the program's settings.
        /// </summary>
        public LoginTests() { FormRunner.UseProgramSettings(); }

        [Fact]
        public void NextWithAnEmptyFieldKeepsTheDialogOpenAndMarksItsWatermarkRed()
        {
            fm_Login login = new fm_Login();
            DialogResult result = FormRunner.ShowDialog(login,
                () =>
                {
                    // The image folder is left blank on purpose. The second step checks that its
                    // watermark turned red while the filled event number stays gray.
                    FormRunner.Field<TextBox>(login, "tbEventNumber").Text = "1001";
                    FormRunner.Field<TextBox>(login, "tbPassword").Text = "12345";
                    FormRunner.Field<Button>(login, "btn_Login").PerformClick();
                },
                () =>
                {
                    // Still being visible shows that the click did not close the dialog.
                    Assert.True(login.Visible);
                    Assert.Equal(Color.Red, FormRunner.Field<WaterMarkTextBox>(login, "tbImageFolder").WaterMarkColor);
                    Assert.Equal(Color.Gray, FormRunner.Field<WaterMarkTextBox>(login, "tbEventNumber").WaterMarkColor);
                    FormRunner.Field<Button>(login, "btnCancel").PerformClick();
                });
            Assert.Equal(DialogResult.Cancel, result);
            // A cancelled dialog leaves the order number unset.
            Assert.Null(login.ordernumber);
        }
    
        /// <summary>Account 12345 in the local settings and its event 1001 in the local database.</summary>
        internal static void LocalEvent()
        {
            pmSettings settings = new pmSettings();
            // The account number doubles as the password typed later: the tests log in with 12345
            // and expect 999 to fail.
            settings.Acctno = "12345";
            settings.Save();
            new pmEvent(1001) { EventID = 1001, OrderNo = "1001", AcctNo = "12345", MktType = "School", OfferType = "PP", EventName = "Dance" }.SaveToDB();
        }

        internal static void TypeLogin(string eventno, string folder, string password)
        {
            // Single requires exactly one open login form, because the form is found by type
            // rather than passed in.
            fm_Login login = Application.OpenForms.OfType<fm_Login>().Single();
            FormRunner.Field<TextBox>(login, "tbEventNumber").Text = eventno;
            FormRunner.Field<TextBox>(login, "tbImageFolder").Text = folder;
            FormRunner.Field<TextBox>(login, "tbPassword").Text = password;
            FormRunner.Field<Button>(login, "btn_Login").PerformClick();
        }

        [Fact]
        public void ALocalEventLogsInAndTheMainWindowShowsIt()
        {
            LocalEvent();
            fm_Main main = new fm_Main();
            // The step finds a login form already open while the main window is shown. The empty
            // second step only lets the main window be inspected before the asserts.
            FormRunner.ShowDialog(main, () => TypeLogin("1001", "A1", "12345"), () => { });
            Assert.Equal(1001, main.lieventid);
            Assert.Equal("1001", main.liorderno);
            Assert.Equal("A1", main.liimagefolder);
            Assert.Equal("Event: 1001", FormRunner.Field<Label>(main, "lblEvent").Text);
        }

        [Fact]
        public void APasswordOtherThanTheAccountShowsEventNumberIsInvalid()
        {
            LocalEvent();
            fm_Login login = new fm_Login();
            string shown = null;
            // There are three steps: type a wrong password, read and close the message box it
            // raises, then cancel the login that is still open.
            DialogResult result = FormRunner.ShowDialog(login,
                () => TypeLogin("1001", "A1", "999"),
                () =>
                {
                    PMMessageBox box = Application.OpenForms.OfType<PMMessageBox>().Single();
                    shown = box.lblText.Text;
                    box.Close();
                },
                () => FormRunner.Field<Button>(login, "btnCancel").PerformClick());
            Assert.StartsWith("Event number is invalid.", shown);
            Assert.Equal(DialogResult.Cancel, result);
        }
    }
}
