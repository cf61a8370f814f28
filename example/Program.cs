/*
 * Opens a property-editing window on a Contact and runs it as the application's message loop until
 * the user closes it. It then shows the contact's name in a message box, so any edit made in the
 * window is visible.
 */
using System;
using System.Windows.Forms;
using Dalrarel.Dialogs.Embedded;
using Dalrarel.Dialogs.Static;

namespace Example
{
    /// <summary>
    /// The object whose properties the window lets the user edit.
    /// </summary>
    public class Contact
    {
        public string Name { get; set; } = "Ada";
        public int Age { get; set; } = 36;
    }

    static class Program
    {
        [STAThread]
        static void Main()
        {
            var contact = new Contact();
            using (var form = new ControlPropertyForm())
            {
                form.Selectedobject = contact;
                // Application.Run blocks until the form closes, so the value shown below is the
                // one left after editing.
                Application.Run(form);
            }
            DalrarelBox.ShowValue("Name after editing:", contact.Name);
        }
    }
}
