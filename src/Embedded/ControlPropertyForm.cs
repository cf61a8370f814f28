/*
 * Hosts a PropertyGrid docked to fill the whole window, so the grid resizes with the form and
 * lists the properties of whatever object it is given.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Dalrarel.Dialogs.Embedded
{
	/// <summary>
	/// Descrizione di riepilogo per ControlProperty.
	/// </summary>
        public class ControlPropertyForm : System.Windows.Forms.Form
        {
            private System.Windows.Forms.PropertyGrid propertyGrid1;

		/// <summary>
		/// Reads and writes the grid's SelectedObject directly, so setting it makes the grid list
		/// that object's properties, and reading it returns the object the grid currently shows.
		/// </summary>
		public object Selectedobject
    {
                get
                {
                        return this.propertyGrid1.SelectedObject;
        }
        set
        {
                this.propertyGrid1.SelectedObject=value; 
        }
                
    }
		
        public ControlPropertyForm()
			{
				InitializeComponent();
		}

		#region Codice generato da Progettazione Windows Form
		/// <summary>
		/// Richiesto per il supporto della finestra di progettazione. Non modificare
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
                        System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ControlPropertyForm));
                        this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
			this.SuspendLayout();
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.CommandsVisibleIfAvailable = true;
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.propertyGrid1.LargeButtons = false;
			this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.propertyGrid1.Location = new System.Drawing.Point(0, 0);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(292, 310);
			this.propertyGrid1.TabIndex = 0;
			this.propertyGrid1.Text = "propertyGrid1";
			this.propertyGrid1.ViewBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.ViewForeColor = System.Drawing.SystemColors.WindowText;
			// 
			// ControlProperty
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 310);
			this.Controls.Add(this.propertyGrid1);
                        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ControlPropertyForm";
			this.Text = "ControlProperty";
			this.ResumeLayout(false);

		}
		#endregion

                }
}
