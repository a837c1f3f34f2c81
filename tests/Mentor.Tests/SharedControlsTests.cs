/*
 * Tests shared input controls and lookup tables by driving them the way the forms do. TypeInto
 * hosts a text box on a real form and feeds it keystrokes from the Shown event, and
 * Application.Run blocks until that handler closes the form, so the typed text is read back only
 * after it. The pick list is driven the same way, with the dialog choosing its own row from Shown.
 * The error, warning and op code tests check texts and values without showing anything.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Mentor;
using Xunit;

namespace Mentor.Tests
{
    public class SharedControlsTests
    {
        // Types keys into a text box on a shown form: each key goes to the box's own window
        // procedure as the WM_CHAR message the keyboard gives.
        private static string TypeInto(TextBox box, string keys)
        {
            // WndProc is protected, so it is found by reflection; invoking it sends the message
            // through the box's own key handling rather than setting Text.
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            string result = null;
            using (Form f = new Form())
            {
                // The box needs a parent form so that it has a window handle once the form is
                // shown.
                f.Controls.Add(box);
                f.Shown += (s, e) =>
                {
                    box.Focus();
                    // Selecting the loaded text lets the first typed key replace it: with "40"
                    // loaded, typing "1a2" leaves "12", not "4012".
                    box.SelectAll();
                    foreach (char c in keys)
                        wndProc.Invoke(box, new object[] { Message.Create(box.Handle, 0x0102, (IntPtr)c, IntPtr.Zero) });
                    // The result is captured before Close, since the closure is the only way out
                    // of Application.Run.
                    result = box.Text;
                    f.Close();
                };
                Application.Run(f);
            }
            return result;
        }

        [Fact]
        public void NumericTextBoxRefusesALetterAndAValueOverItsMaximum()
        {
            // The value loaded stays the original value, to compare the edit with.
            NumericTextBox box = new NumericTextBox { MaximumValue = 150, Text = "40" };
            Assert.Equal("12", TypeInto(box, "1a2"));
            Assert.Equal(12, box.NumericValue);
            Assert.Equal(40, box.OriginalValue);
            // After "15", a 9 would make 159, which is over the maximum of 150, so only that key
            // is refused.
            Assert.Equal("15", TypeInto(new NumericTextBox { MaximumValue = 150 }, "159"));
            // A decimal point only where decimals are allowed.
            Assert.Equal("15", TypeInto(new NumericTextBox { MaximumValue = 150 }, "1.5"));
            Assert.Equal("1.5", TypeInto(new NumericTextBox { MaximumValue = 150, AllowDecimalValues = true }, "1.5"));
        }

        [Fact]
        public void CompatPickListReturnsTheChosenRow()
        {
            // As frmCompat.cmdNew_Click fills and reads it.
            frmList list = new frmList();
            list.Add("Module 1 Softener");
            list.Add("Module 2 Sour");
            list.Add("Module 3 Starch");
            // Selecting and clicking from Shown lets ShowDialog return without a user.
            list.Shown += (s, e) =>
            {
                ((ListBox)list.Controls["lstItems"]).SelectedIndex = 1;
                ((Button)list.Controls["cmdSelect"]).PerformClick();
            };
            list.ShowDialog();
            Assert.Equal(1, list.Selection);

            frmList cancelled = new frmList();
            cancelled.Add("Module 1 Softener");
            cancelled.Shown += (s, e) => ((Button)cancelled.Controls["cmdCancel"]).PerformClick();
            cancelled.ShowDialog();
            // Cancelling leaves Selection negative, not the index of a row.
            Assert.True(cancelled.Selection < 0);
        }
    

        [Fact]
        public void BoardErrorAndWarningNumbersPickTheirTexts()
        {
            // The texts are filled in before any lookup below.
            Language.FillInErrorText();
            Language.FillInWarningText();
            // Error texts with a module carry the module number and trailing spaces; error 1 with
            // module 0 has neither.
            Assert.Equal("LOW FLOW IN MODULE 5    ", Language.GetErrorText((byte)CBWError.LowFlow, 5));
            Assert.Equal("INVALID WASH CODE 3    ", Language.GetErrorText(41, 3));
            Assert.Equal("POWER FAILURE", Language.GetErrorText(1, 0));
            // Module numbers are appended by ranges of warning numbers.
            Assert.Equal("DRIVE MOTOR OVERLOAD TRIP IN MODULE  07", Language.GetWarningText((byte)CBWWarning.DriveOverload, 7));
            Assert.Equal("CHEMICAL SENSOR TEMPERATURE TOO HIGH IN MODULE 3", Language.GetWarningText((byte)CBWWarning.CondSensorHot, 3));
            Assert.Equal("PEROXIDE TANK LEVEL LOW", Language.GetWarningText((byte)CBWWarning.PeroxProductLevelLow, 3));
            Assert.Equal(Language.OK_TO_START_WARNING, (int)CBWWarning.InitialCondition);
        }

        [Fact]
        public void OpCodePickListShowsAndReturnsTheStoredOpCode()
        {
            // Built as frmFunctions builds its op code box, loaded with a stored 120.
            ListTextBox txtOpCode = new ListTextBox();
            txtOpCode.NumberOfItems = 56;
            txtOpCode.List = OpCode.OpCodeDescriptions;
            txtOpCode.DisplayedText = OpCode.Codes;
            txtOpCode.ReturnedValues = OpCode.CodeValueMap;
            // NumericValue maps the shown code back through ReturnedValues, so 120 survives the
            // round trip.
            txtOpCode.Text = OpCode.CodeFromValue(120);
            Assert.Equal(120, txtOpCode.NumericValue);
            txtOpCode.Text = OpCode.CodeFromValue(6);
            Assert.Equal(6, txtOpCode.NumericValue);
            // A value with no code gives an empty string.
            Assert.Equal("", OpCode.CodeFromValue(200));

            ListTextBox txtInit = new ListTextBox();
            txtInit.NumberOfItems = 18;
            txtInit.List = InitCode.InitCodeDescriptions;
            txtInit.DisplayedText = InitCode.Codes;
            txtInit.ReturnedValues = InitCode.CodeValueMap;
            txtInit.Text = InitCode.CodeFromValue(17);
            Assert.Equal(17, txtInit.NumericValue);
        }
    }
}
