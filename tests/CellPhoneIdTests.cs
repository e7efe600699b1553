/*
 * Tests guest entry by cell phone in fm_AddCellPhones, pressing the TouchScreen keypad's buttons
 * the way taps would. Each key is a step of its own, so the form reacts to one key before the
 * next. The test then compares main.pmcellemaillist with the event's rows from GetOrdersNames.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SolvoRix.Tests
{
    /// <summary>Guests identified by cell phone: fm_AddCellPhones with the keypad.</summary>
    public class CellPhoneIdTests
    {
        public CellPhoneIdTests() { FormRunner.UseProgramSettings(); }

        /// <summary>Presses the keypad's keys; "<" is backspace.</summary>
        internal static void Press(Form form, string keys)
        {
            // Only the visible buttons inside the keypad's first child control count as keys.
            TouchScreen keypad = FormRunner.Field<TouchScreen>(form, "touchScreen1");
            Button[] buttons = keypad.Controls[0].Controls.OfType<Button>().Where(b => b.Visible).ToArray();
            foreach (char key in keys)
            {
                // a tap: the keys take no focus, so PerformClick would not click them
                Button button = buttons.Single(b => b.Text == (key == '<' ? "" : key.ToString()));
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(button, new object[] { System.EventArgs.Empty });
            }
        }

        static IEnumerable<Action> Taps(Form form, string keys)
        {
            // One action per key, so FormRunner runs each press a message-loop turn apart.
            return keys.Select(key => (Action)(() => Press(form, key.ToString())));
        }

        [Fact]
        public void CompleteNumbersTypedOnTheKeypadAreSavedForTheEvent()
        {
            // Set before the dialog is built, so the form is built in touch mode.
            MyGlobal.bTouch = true;
            fm_Main main = new fm_Main { lieventid = LocalDatabaseTests.NewEventId() };
            fm_AddCellPhones dialog = new fm_AddCellPhones(main);
            // a key a step, as a finger taps them: what a key makes the form do lands before the next
            Action[] next = { () => FormRunner.Field<Button>(dialog, "btn_ShowNextNumber").PerformClick() };
            // "5551112229<2" drops the 9 and ends with 2, giving 5551112222. The last three
            // digits, 555, make no complete number.
            FormRunner.ShowDialog(dialog, Taps(dialog, "5551112229<2").Concat(next).Concat(Taps(dialog, "5553334444")).Concat(next).Concat(Taps(dialog, "555"))
                .Concat(new Action[] { () => FormRunner.Field<Button>(dialog, "btnAddParticipant").PerformClick() }).ToArray());

            // Only the two complete numbers are kept, in entry order; the partial "555" is not.
            Assert.Equal(new[] { "5551112222", "5553334444" }, main.pmcellemaillist.Select(c => c.CellEmail));
            DataTable saved = new DataAccess().GetOrdersNames(main.lieventid, "", true);
            // The saved UIDs and the listed UIDs are the same set, compared sorted.
            Assert.Equal(main.pmcellemaillist.Select(c => c.UID).OrderBy(u => u), saved.Rows.Cast<DataRow>().Select(r => r["UID"].ToString()).OrderBy(u => u));
            Assert.Equal(new[] { "5551112222", "5553334444" }, saved.Rows.Cast<DataRow>().Select(r => r["CellPhone"].ToString()).OrderBy(p => p));
        }

        [Fact]
        public void TakePhotosWithTheFirstBoxEmptyStaysOpenAndSavesNothing()
        {
            fm_Main main = new fm_Main { lieventid = LocalDatabaseTests.NewEventId() };
            fm_AddCellPhones dialog = new fm_AddCellPhones(main);
            bool stayedOpen = false;
            // Pressing Take Photos with nothing typed should leave the dialog open with the
            // message below.
            FormRunner.ShowDialog(dialog, () => FormRunner.Field<Button>(dialog, "btnAddParticipant").PerformClick(), () => stayedOpen = dialog.Visible);
            Assert.True(stayedOpen);
            Assert.Equal("At least one phone number is required", FormRunner.Field<Label>(dialog, "lblMessage").Text);
            // Neither the list nor the database gets a row.
            Assert.Empty(main.pmcellemaillist);
            Assert.Empty(new DataAccess().GetOrdersNames(main.lieventid, "", true).Rows.Cast<DataRow>());
        }
    }
}
