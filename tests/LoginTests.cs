using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace SolvoRix.Tests
{
    public class LoginTests
    {
        [Fact]
        public void NextWithAnEmptyFieldKeepsTheDialogOpenAndMarksItsWatermarkRed()
        {
            fm_Login login = new fm_Login();
            bool openAfterNext = false;
            FormRunner.ShowDialog(login, () =>
            {
                FormRunner.Field<TextBox>(login, "tbEventNumber").Text = "1001";
                FormRunner.Field<TextBox>(login, "tbPassword").Text = "12345";
                FormRunner.Field<Button>(login, "btn_Login").PerformClick();
                Application.DoEvents();
                openAfterNext = login.Visible && !login.IsDisposed;
                Assert.Equal(Color.Red, FormRunner.Field<wmgCMS.WaterMarkTextBox>(login, "tbImageFolder").WaterMarkColor);
                Assert.Equal(Color.Gray, FormRunner.Field<wmgCMS.WaterMarkTextBox>(login, "tbEventNumber").WaterMarkColor);
                FormRunner.Field<Button>(login, "btnCancel").PerformClick();
            });
            Assert.True(openAfterNext);
        }
    }
}
