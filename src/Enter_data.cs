using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;


namespace GarriTra
{
	/// <summary>
	/// Takes the constraints or the function to maximize, one value at a time, with a prompt
	/// that tells what the next value is.
	/// </summary>
	public class Enter_data : System.Windows.Forms.Form
	{
		public static int What_is_entered=0;// 1: constraints, 2: function to maximize.
		public static int Problem_type=0;// 0: general, 1: production, 2: transportation.

		public static int vn = 0, cn = 0;
		public static int Factories_number=0;
		public static int Warehouses_number=0;

		/// <summary>
		/// The values as typed, in the order that Form1's solver reads them. Form1 empties it
		/// before each show, so its count is also the position of the next value.
		/// </summary>
		public static ArrayList Data_entered = new ArrayList();

		private System.Windows.Forms.Label label_Prompt;
		private System.Windows.Forms.TextBox textBox_Value;
		private System.Windows.Forms.Button button_Next;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Enter_data()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label_Prompt = new System.Windows.Forms.Label();
			this.textBox_Value = new System.Windows.Forms.TextBox();
			this.button_Next = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label_Prompt
			// 
			this.label_Prompt.Location = new System.Drawing.Point(12, 12);
			this.label_Prompt.Name = "label_Prompt";
			this.label_Prompt.Size = new System.Drawing.Size(436, 40);
			this.label_Prompt.TabIndex = 0;
			// 
			// textBox_Value
			// 
			this.textBox_Value.Location = new System.Drawing.Point(12, 62);
			this.textBox_Value.Name = "textBox_Value";
			this.textBox_Value.Size = new System.Drawing.Size(300, 20);
			this.textBox_Value.TabIndex = 1;
			// 
			// button_Next
			// 
			this.button_Next.Location = new System.Drawing.Point(330, 57);
			this.button_Next.Name = "button_Next";
			this.button_Next.Size = new System.Drawing.Size(118, 30);
			this.button_Next.TabIndex = 2;
			this.button_Next.Text = "Next";
			this.button_Next.UseVisualStyleBackColor = true;
			this.button_Next.Click += new System.EventHandler(this.button_Next_Click);
			// 
			// Enter_data
			// 
			this.AcceptButton = this.button_Next;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(460, 100);
			this.Controls.Add(this.button_Next);
			this.Controls.Add(this.textBox_Value);
			this.Controls.Add(this.label_Prompt);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Enter_data";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Enter data";
			this.VisibleChanged += new System.EventHandler(this.Enter_data_VisibleChanged);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void Enter_data_VisibleChanged(object sender, System.EventArgs e)
		{
			// The same dialog is shown for every entry, so each show prompts for the first value
			// of the current counts and problem type.
			if (Visible)
			{
				Show_prompt();
			}
		}

		private void button_Next_Click(object sender, System.EventArgs e)
		{
			Data_entered.Add(textBox_Value.Text);
			textBox_Value.Text = "";

			// Constraints are entered row by row: each row's vn coefficients, then its
			// right-hand side. The function to maximize has vn coefficients.
			if (Data_entered.Count == ((What_is_entered == 1) ? cn * (vn + 1) : vn))
			{
				Close();
			}
			else
			{
				Show_prompt();
			}
		}

		private void Show_prompt()
		{
			// For constraints, i is the row and j the column of the next value, j == vn being
			// the right-hand side. For the function to maximize, j is the variable.
			int i = Data_entered.Count / (vn + 1);
			int j = Data_entered.Count % (vn + 1);
			if (What_is_entered == 2)
			{
				j = Data_entered.Count;
			}

			switch (Problem_type)
			{
				case 0:// General problem
				{
					if (What_is_entered == 2)
					{
						label_Prompt.Text = "Function to maximize, coefficient of x" + (j + 1);
					}
					else if (j == vn)
					{
						label_Prompt.Text = "Constraint " + (i + 1) + ", right-hand side";
					}
					else
					{
						label_Prompt.Text = "Constraint " + (i + 1) + ", coefficient of x" + (j + 1);
					}
					break;
				}
				case 1:// Production mixture
				{
					if (What_is_entered == 2)
					{
						label_Prompt.Text = "Profit of one unit of product " + (j + 1);
					}
					else if (j == vn)
					{
						label_Prompt.Text = "Available units of raw material " + (i + 1);
					}
					else
					{
						label_Prompt.Text = "Units of raw material " + (i + 1) +
							" used for one unit of product " + (j + 1);
					}
					break;
				}
				case 2:// Transportation: x1 is factory 1 -> warehouse 1, x2 factory 1 -> warehouse 2, ...
				{
					string route = "x" + (j + 1) + " (factory " + (j / Warehouses_number + 1) +
						" -> warehouse " + (j % Warehouses_number + 1) + ")";
					// The first Factories_number constraints are the factories', the rest the warehouses'.
					string owner = (i < Factories_number) ?
						"factory " + (i + 1) : "warehouse " + (i - Factories_number + 1);
					if (What_is_entered == 2)
					{
						label_Prompt.Text = "Profit of one unit on route " + route;
					}
					else if (j == vn)
					{
						label_Prompt.Text = ((i < Factories_number) ? "Capacity of " : "Demand of ") + owner;
					}
					else
					{
						label_Prompt.Text = "Constraint of " + owner + ", coefficient of route " + route;
					}
					break;
				}
			}
			textBox_Value.Focus();
		}
	}
}
