/*
 * Tests guest entry by phone and email in fm_AddCellEmails and fm_AddCellEmailsFlow2, typing
 * through the DotNetBar touch keyboards by simulated mouse taps. Each test runs the dialog through
 * FormRunner, then checks main.pmcellemaillist and the event's rows from GetOrdersNames. Each test
 * uses a fresh event id, so those rows are the test's own.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.Keyboard;
using Xunit;

namespace SolvoRix.Tests
{
    /// <summary>Guests identified by cell phone and email: fm_AddCellEmails with its touch keyboards.</summary>
    public class CellEmailIdTests
    {
        /// <summary>
        /// Loads the program's settings before any form is built.
        /// </summary>
        public CellEmailIdTests() { FormRunner.UseProgramSettings(); }

        /// <summary>Taps the keys with these captions on the keyboard, as a finger would.</summary>
        internal static void Tap(TouchKeyboard keyboard, params string[] captions)
        {
            // The keys are found by caption in the private keyBounds list and clicked at their
            // centres through the protected mouse handlers.
            VirtualKeyboard control = keyboard.KeyboardControl;
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            foreach (string caption in captions)
            {
                // The layout is recomputed before each caption, so the bounds match the keys shown
                // after the previous tap, for example after Shift.
                typeof(VirtualKeyboard).GetMethod("LayoutKeys", flags).Invoke(control, null);
                var keys = (List<KeyValuePair<Key, Rectangle>>)typeof(VirtualKeyboard).GetField("keyBounds", flags).GetValue(control);
                // First throws if no key carries the caption.
                Rectangle r = keys.First(k => k.Key.Caption == caption).Value;
                // The centre of the key: a key at 10,20 that is 40×30, for example, is pressed at
                // 30,35.
                MouseEventArgs at = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
                // A press and release at the same point make one tap.
                typeof(Control).GetMethod("OnMouseDown", flags).Invoke(control, new object[] { at });
                typeof(Control).GetMethod("OnMouseUp", flags).Invoke(control, new object[] { at });
            }
        }

        [Fact]
        public void APhoneAndAnEmailTypedOnTheKeyboardsAreSaved()
        {
            fm_Main main = new fm_Main { lieventid = LocalDatabaseTests.NewEventId() };
            fm_AddCellEmails dialog = new fm_AddCellEmails(main, false);
            TouchKeyboard letters = FormRunner.Field<TouchKeyboard>(dialog, "PMKeyboard");
            TouchKeyboard digits = FormRunner.Field<TouchKeyboard>(dialog, "PMNumKeyboard");
            FormRunner.ShowDialog(dialog,
                () => Tap(letters, "Shift", "A", "n", "n", "@", "x", "x", "Backspace", ".org"),
                () => FormRunner.Field<Control>(dialog, "tbPhone01").Focus(),
                () => Tap(digits, "5", "5", "5", "4", "4", "4", "3", "3", "3", "3"),
                () => { },
                () => FormRunner.Field<Button>(dialog, "btnTakePhotos").PerformClick());

            // Each list entry joins the phone and the email with a space.
            Assert.Equal(new[] { "5554443333 Ann@x.org" }, main.pmcellemaillist.Select(c => c.CellEmail));
            // Single fails unless exactly one row was saved for the event; its UID must be the
            // list entry's.
            DataRow saved = new DataAccess().GetOrdersNames(main.lieventid, "", true).Rows.Cast<DataRow>().Single();
            Assert.Equal(main.pmcellemaillist[0].UID, saved["UID"]);
            Assert.Equal("Ann@x.org", saved["Email"]);
        }

        [Fact]
        public void AGuestAddedInTheFaceFlowKeepsTakePhotosEnabledAndBothRowsAreSaved()
        {
            fm_Main main = new fm_Main { lieventid = LocalDatabaseTests.NewEventId() };
            fm_AddCellEmailsFlow2 dialog = new fm_AddCellEmailsFlow2(main);
            fm_AddOneCellEmailFlow2 guest = null;
            Button takePhotos = FormRunner.Field<Button>(dialog, "btnTakePhotos");
            FormRunner.ShowDialog(dialog,
                () => FormRunner.Field<Control>(dialog, "tbPhone01").Focus(),
                () => Tap(FormRunner.Field<TouchKeyboard>(dialog, "PMNumKeyboard"), "5", "5", "5", "1", "2", "3", "4", "5", "6", "7"),
                () => FormRunner.Field<Control>(dialog, "tbEmail01").Focus(),
                () => Tap(FormRunner.Field<TouchKeyboard>(dialog, "PMKeyboard"), "b", "o", "@", "x", ".com"),
                () => FormRunner.Field<Button>(dialog, "btnAdd").PerformClick(),
                () => guest = Application.OpenForms.OfType<fm_AddOneCellEmailFlow2>().Single(),
                () => Tap(FormRunner.Field<TouchKeyboard>(guest, "PMNumKeyboard"), "5", "5", "5", "3", "2", "1", "6", "5", "4", "7"),
                () => FormRunner.Field<Button>(guest, "btnAdd").PerformClick(),
                () => Assert.True(takePhotos.Enabled),
                () => takePhotos.PerformClick());

            Assert.Equal(new[] { "5551234567 bo@x.com", "5553216547 " }, main.pmcellemaillist.Select(c => c.CellEmail));
            DataTable saved = new DataAccess().GetOrdersNames(main.lieventid, "", true);
            // The rows are sorted, so the order the database returns them in does not matter.
            Assert.Equal(new[] { "5551234567", "5553216547" }, saved.Rows.Cast<DataRow>().Select(r => r["CellPhone"].ToString()).OrderBy(p => p));
        }

        [Fact]
        public void TakePhotosWithRowOneEmptyStaysOpenAndAsksForAPhoneOrEmail()
        {
            fm_Main main = new fm_Main { lieventid = LocalDatabaseTests.NewEventId() };
            // Both dialogs must refuse an empty first row with the same message.
            foreach (Form dialog in new Form[] { new fm_AddCellEmails(main, true), new fm_AddCellEmailsFlow2(main) })
            {
                bool stayedOpen = false;
                // Visibility is read a turn after the click, once the click's handling has run.
                FormRunner.ShowDialog(dialog, () => FormRunner.Field<Button>(dialog, "btnTakePhotos").PerformClick(), () => stayedOpen = dialog.Visible);
                Assert.True(stayedOpen);
                Assert.Equal("At least one phone number or email is required", FormRunner.Field<Label>(dialog, "lblMessage").Text);
            }
            // Neither dialog saved any row for the event.
            Assert.Empty(new DataAccess().GetOrdersNames(main.lieventid, "", true).Rows.Cast<DataRow>());
        }
    }
}
