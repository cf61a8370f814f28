/*
 * Tests the static message-box helpers by letting each call open its modal box and answering that
 * box from a timer. The timer ticks inside the box's own message loop, finds the open box by type
 * name and copies its caption, text and button labels into the instance fields through
 * private-field reflection. It then clicks the requested button, which lets the call return. Each
 * test checks the returned result against the copied fields, and a null caption means no box was
 * shown.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dalrarel.Dialogs.Static;
using Xunit;

/// <summary>
/// A type declared outside any namespace: its Type.Namespace is null.
/// </summary>
public class OutsideAnyNamespace
{
}

namespace Dalrarel.Dialogs.Tests
{
    public class DalrarelBoxTests
    {
        /// <summary>
        /// Filled by the timer from the shown box and left null when no box appears.
        /// </summary>
        string caption;
        string text;
        string[] buttons;

        /// <summary>
        /// Makes the call and, from a timer that ticks inside the box's modal loop, reads the box
        /// that it shows and presses the button with the given text.
        /// </summary>
        DialogResult Answer(Func<DialogResult> call, string press)
        {
            // Cleared before each call so that values from an earlier box cannot satisfy a later
            // assertion.
            caption = text = null;
            buttons = null;
            // A Windows Forms timer ticks on the UI thread, so it still fires while the modal box
            // pumps messages. Ticks that find no box just return and wait for the next one.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    var box = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.GetType().Name == "MessageBoxForm");
                    if (box == null)
                        return;
                    // Stopping first keeps later ticks from acting on the same box again.
                    timer.Stop();
                    caption = box.Text;
                    text = (string)Field(box, "msgbox_text");
                    // The private button array can hold null slots, and these are dropped so that
                    // only the labels of shown buttons are compared.
                    var shown = ((Button[])Field(box, "buttons")).Where(button => button != null).ToArray();
                    buttons = shown.Select(button => button.Text).ToArray();
                    // The click closes the box and lets the blocked call return that button's
                    // result.
                    shown.First(button => button.Text == press).PerformClick();
                };
                timer.Start();
                // If call opens no box, it returns at once and the timer is disposed with every
                // field still null.
                return call();
            }
        }

        static object Field(Form box, string name)
        {
            // GetField returns null for a wrong name, so GetValue then throws instead of returning
            // a value.
            return box.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
        }

        [Fact]
        public void QuestionReturnsTheButtonPressed()
        {
            Assert.Equal(DialogResult.No, Answer(() => DalrarelBox.ShowQuestion("Save?"), "No"));
            Assert.Equal("Question", caption);
            Assert.Equal("Save?", text);
            Assert.Equal(new[] { "Yes", "No" }, buttons);
        }

        [Fact]
        public void ErrorOffersOnlyOk()
        {
            Assert.Equal(DialogResult.OK, Answer(() => DalrarelBox.ShowError("Disk full", "Saving"), "OK"));
            Assert.Equal("Saving", caption);
            Assert.Equal("Disk full", text);
            Assert.Equal(new[] { "OK" }, buttons);
        }

        [Fact]
        public void CheckpointsShowTheirFixedTexts()
        {
            Assert.Equal(DialogResult.OK, Answer(DalrarelBox.ShowBefore, "OK"));
            Assert.Equal(new[] { "Evalutation", "Before" }, new[] { caption, text });
            Assert.Equal(DialogResult.OK, Answer(DalrarelBox.ShowAfter, "OK"));
            Assert.Equal(new[] { "Evalutation", "After" }, new[] { caption, text });
            Assert.Equal(DialogResult.OK, Answer(DalrarelBox.ShowNear, "OK"));
            Assert.Equal(new[] { "Evalutation", "Near error.." }, new[] { caption, text });
        }

        [Fact]
        public void ValueShowsTheValueAndItsRuntimeType()
        {
            Assert.Equal(DialogResult.OK, Answer(() => DalrarelBox.ShowValue("Count", 42), "OK"));
            Assert.Equal("Value", caption);
            // The text joins the label, the value after VALUE: and the runtime type's short name
            // after FORMAT:, separated by newlines. For 42, that gives Int32.
            Assert.Equal("Count\nVALUE:42\nFORMAT:Int32", text);
            Assert.Equal(new[] { "OK" }, buttons);
        }

        [Fact]
        public void ShortReportDescribesTheType()
        {
            Assert.Equal(DialogResult.OK, Answer(() => DalrarelBox.ShowObjectSimple(42), "OK"));
            Assert.Equal("Value", caption);
            // Each report line is a name, tab padding and then the value. The checks include the
            // surrounding newlines so that they match whole lines only.
            Assert.Contains("\nNamespace:\t\t  System\n", text);
            Assert.Contains("\nFullName:\t\t  System.Int32\n", text);
            // Only the full report adds the IsSerializable line.
            Assert.DoesNotContain("IsSerializable", text);
        }

        [Fact]
        public void FullReportDescribesTheTypeUnderTheCallersText()
        {
            Assert.Equal(DialogResult.OK, Answer(() => DalrarelBox.ShowObject("Counter", 42), "OK"));
            Assert.Equal("Value", caption);
            Assert.StartsWith("Counter\n", text);
            Assert.Contains("\nFullName:\t\t  System.Int32\n", text);
            Assert.Contains("\nIsSerializable:  True\n", text);
        }

        [Fact]
        public void NullShowsNoBoxAndReturnsNo()
        {
            // A null value shows no box and returns No, so the OK press is never reached and the
            // caption stays null from the reset.
            Assert.Equal(DialogResult.No, Answer(() => DalrarelBox.ShowValue(null), "OK"));
            Assert.Null(caption);
            Assert.Equal(DialogResult.No, Answer(() => DalrarelBox.ShowObject(null), "OK"));
            Assert.Null(caption);
        }

        [Fact]
        public void TypeOutsideAnyNamespaceGetsItsReport()
        {
            // Namespace is null for this type, and each of the four overloads must still report
            // the bare type name as its FullName line.
            var outside = new OutsideAnyNamespace();
            Func<DialogResult>[] reports =
            {
                () => DalrarelBox.ShowObjectSimple(outside),
                () => DalrarelBox.ShowObjectSimple("Outside", outside),
                () => DalrarelBox.ShowObject(outside),
                () => DalrarelBox.ShowObject("Outside", outside),
            };
            foreach (var report in reports)
            {
                Assert.Equal(DialogResult.OK, Answer(report, "OK"));
                Assert.Contains("\nFullName:\t\t  OutsideAnyNamespace\n", text);
            }
        }
    }
}
