/*
 * Runs a Windows Forms window that takes a maximization problem with "<" constraints, builds a
 * simplex tableau from it, pivots until the objective row has no negative entry, and prints the
 * variable values. All state is held in static fields shared by the handlers. The user picks a
 * problem type from the menu, which resets everything and unlocks the size boxes. For the
 * transport type, the OK button derives the sizes. Constraint and objective coefficients are then
 * entered through the Enter_data dialog, and SOLVE runs the loop, dumping every intermediate
 * tableau as a text file in the temp folder.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;


namespace GarriTra
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set only by the three menu handlers, just before New_problem_initiation; it picks the
		/// explanation labels, the data passed to Enter_data and the wording of the solution text.
		/// </summary>
		public static int Problem_type=0;// 0:αντικειμενικό, 1:παραγωγής, 2: μεταφοράς.

		/// <summary>
		/// Read from the two hidden text boxes; they give vn and cn for the transport type and turn
		/// a variable index back into a factory and warehouse pair.
		/// </summary>
		public static int Factories_number=0;
		public static int Warehouses_number=0;

		/// <summary>
		/// Flat list in row order: for each constraint, vn coefficients followed by its right-hand
		/// side. Entries are turned back into doubles with ToString and Parse when solving.
		/// </summary>
		public static ArrayList Syntelestes_constraints = new ArrayList();
		/// <summary>
		/// Holds vn objective coefficients, which the solver negates into the bottom tableau row.
		/// </summary>
		public static ArrayList Syntelestes_main_function = new ArrayList();
		/// <summary>
		/// A single dialog instance is reused for both constraint and objective entry.
		/// </summary>
		public static Enter_data EnterData = new Enter_data();
		/// <summary>
		/// vn and cn are the problem sizes. i and j are loop counters shared by every method here,
		/// so any method that loops overwrites them.
		/// </summary>
		public static int vn = 0, cn = 0, i = 0, j = 0;

		/// <summary>
		/// Holds the objective-row entry under test while the entering column is searched for.
		/// </summary>
		public static double number_readed = System.Double.MinValue;

		public static bool Solution_found=false;
		/// <summary>
		/// os is the entering (pivot) column, og the leaving (pivot) row, and kentro the pivot
		/// value at their crossing.
		/// </summary>
		public static int os=0, og=0;
		public static double kentro=0.00;

		/// <summary>
		/// Tableau height and width; kost tracks the most negative objective-row entry found so
		/// far.
		/// </summary>
		public static int lines=0, columns=0;
		public static double kost=0.00;

		/// <summary>
		/// Both counters rise together after every dump, so each temp file name carries the same
		/// number twice. Each pivot writes four files.
		/// </summary>
		public static int Algorithm_pass=0;
		public static int Algorithm_subpass=0;

		/// <summary>
		/// Ratios are computed as right-hand side divided by pivot-column entry.
		/// </summary>
		public static double ratio=0.00000;
		public static double ratio_min=0.00000;

		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newProblemToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.Button button_Solve_problem;
		private System.Windows.Forms.TextBox textBox_No_variables;
		private System.Windows.Forms.Label label_No_variables;
		private System.Windows.Forms.Label label_No_constraints;
		private System.Windows.Forms.TextBox textBox_No_constraints;
		private System.Windows.Forms.Button button_Enter_main_function;
		private System.Windows.Forms.RichTextBox richTextBox_Solution;
		private System.Windows.Forms.Label label_Solution;
		private System.Windows.Forms.Button button_Enter_constraints;
		private System.Windows.Forms.ToolStripMenuItem standardProblemsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem productionToolStripMenuItem;
		private System.Windows.Forms.Label label_Explanation1;
		private System.Windows.Forms.Label label_Explanation2;
		private System.Windows.Forms.ToolStripMenuItem transportationProgrammingToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem howToToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.TextBox textBox_Secret_1;
		private System.Windows.Forms.TextBox textBox_Secret_2;
		private System.Windows.Forms.Label label_Secret_1;
		private System.Windows.Forms.Label label_Secret_2;
		private System.Windows.Forms.Button button_Secret_ok;
	
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Form1()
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
				// components stays null unless the designer adds container-held components; only
				// then is it disposed.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newProblemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.standardProblemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.productionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.transportationProgrammingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.howToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.button_Solve_problem = new System.Windows.Forms.Button();
			this.textBox_No_variables = new System.Windows.Forms.TextBox();
			this.label_No_variables = new System.Windows.Forms.Label();
			this.label_No_constraints = new System.Windows.Forms.Label();
			this.textBox_No_constraints = new System.Windows.Forms.TextBox();
			this.button_Enter_main_function = new System.Windows.Forms.Button();
			this.richTextBox_Solution = new System.Windows.Forms.RichTextBox();
			this.label_Solution = new System.Windows.Forms.Label();
			this.button_Enter_constraints = new System.Windows.Forms.Button();
			this.label_Explanation1 = new System.Windows.Forms.Label();
			this.label_Explanation2 = new System.Windows.Forms.Label();
			this.textBox_Secret_1 = new System.Windows.Forms.TextBox();
			this.textBox_Secret_2 = new System.Windows.Forms.TextBox();
			this.label_Secret_1 = new System.Windows.Forms.Label();
			this.label_Secret_2 = new System.Windows.Forms.Label();
			this.button_Secret_ok = new System.Windows.Forms.Button();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
																						this.fileToolStripMenuItem,
																						this.standardProblemsToolStripMenuItem,
																						this.helpToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(854, 26);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																											this.newProblemToolStripMenuItem,
																											this.toolStripSeparator1,
																											this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(40, 22);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// newProblemToolStripMenuItem
			// 
			this.newProblemToolStripMenuItem.Name = "newProblemToolStripMenuItem";
			this.newProblemToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			this.newProblemToolStripMenuItem.Text = "New problem";
			this.newProblemToolStripMenuItem.Click += new System.EventHandler(this.newProblemToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(158, 6);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
			this.exitToolStripMenuItem.Text = "Exit...";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// standardProblemsToolStripMenuItem
			// 
			this.standardProblemsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																													   this.productionToolStripMenuItem,
																													   this.transportationProgrammingToolStripMenuItem});
			this.standardProblemsToolStripMenuItem.Name = "standardProblemsToolStripMenuItem";
			this.standardProblemsToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
			this.standardProblemsToolStripMenuItem.Text = "Standard problems";
			// 
			// productionToolStripMenuItem
			// 
			this.productionToolStripMenuItem.Name = "productionToolStripMenuItem";
			this.productionToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
			this.productionToolStripMenuItem.Text = "Production mixture";
			this.productionToolStripMenuItem.Click += new System.EventHandler(this.productionToolStripMenuItem_Click);
			// 
			// transportationProgrammingToolStripMenuItem
			// 
			this.transportationProgrammingToolStripMenuItem.Name = "transportationProgrammingToolStripMenuItem";
			this.transportationProgrammingToolStripMenuItem.Size = new System.Drawing.Size(262, 22);
			this.transportationProgrammingToolStripMenuItem.Text = "Transportation programming";
			this.transportationProgrammingToolStripMenuItem.Click += new System.EventHandler(this.transportationProgrammingToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
																										   this.howToToolStripMenuItem,
																										   this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(48, 22);
			this.helpToolStripMenuItem.Text = "Help";
			// 
			// howToToolStripMenuItem
			// 
			this.howToToolStripMenuItem.Name = "howToToolStripMenuItem";
			this.howToToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.howToToolStripMenuItem.Text = "How to...";
			this.howToToolStripMenuItem.Click += new System.EventHandler(this.howToToolStripMenuItem_Click);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.aboutToolStripMenuItem.Text = "About...";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// button_Solve_problem
			// 
			this.button_Solve_problem.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.button_Solve_problem.Location = new System.Drawing.Point(390, 241);
			this.button_Solve_problem.Name = "button_Solve_problem";
			this.button_Solve_problem.Size = new System.Drawing.Size(75, 23);
			this.button_Solve_problem.TabIndex = 1;
			this.button_Solve_problem.Text = "SOLVE";
			this.button_Solve_problem.UseVisualStyleBackColor = true;
			this.button_Solve_problem.Click += new System.EventHandler(this.button_Solve_problem_Click);
			// 
			// textBox_No_variables
			// 
			this.textBox_No_variables.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.textBox_No_variables.Location = new System.Drawing.Point(374, 69);
			this.textBox_No_variables.Name = "textBox_No_variables";
			this.textBox_No_variables.ReadOnly = true;
			this.textBox_No_variables.Size = new System.Drawing.Size(116, 22);
			this.textBox_No_variables.TabIndex = 2;
			this.textBox_No_variables.TextChanged += new System.EventHandler(this.textBox_No_variables_TextChanged);
			// 
			// label_No_variables
			// 
			this.label_No_variables.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label_No_variables.AutoSize = true;
			this.label_No_variables.Location = new System.Drawing.Point(217, 72);
			this.label_No_variables.Name = "label_No_variables";
			this.label_No_variables.Size = new System.Drawing.Size(139, 17);
			this.label_No_variables.TabIndex = 3;
			this.label_No_variables.Text = "Number of variables:";
			// 
			// label_No_constraints
			// 
			this.label_No_constraints.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label_No_constraints.AutoSize = true;
			this.label_No_constraints.Location = new System.Drawing.Point(217, 106);
			this.label_No_constraints.Name = "label_No_constraints";
			this.label_No_constraints.Size = new System.Drawing.Size(151, 17);
			this.label_No_constraints.TabIndex = 4;
			this.label_No_constraints.Text = "Number of constraints:";
			// 
			// textBox_No_constraints
			// 
			this.textBox_No_constraints.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.textBox_No_constraints.Location = new System.Drawing.Point(374, 103);
			this.textBox_No_constraints.Name = "textBox_No_constraints";
			this.textBox_No_constraints.ReadOnly = true;
			this.textBox_No_constraints.Size = new System.Drawing.Size(117, 22);
			this.textBox_No_constraints.TabIndex = 5;
			this.textBox_No_constraints.TextChanged += new System.EventHandler(this.textBox_No_constraints_TextChanged);
			// 
			// button_Enter_main_function
			// 
			this.button_Enter_main_function.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.button_Enter_main_function.Location = new System.Drawing.Point(292, 178);
			this.button_Enter_main_function.Name = "button_Enter_main_function";
			this.button_Enter_main_function.Size = new System.Drawing.Size(271, 23);
			this.button_Enter_main_function.TabIndex = 6;
			this.button_Enter_main_function.Text = "Enter function to maximize / minimize";
			this.button_Enter_main_function.UseVisualStyleBackColor = true;
			this.button_Enter_main_function.Click += new System.EventHandler(this.button_Enter_main_function_Click);
			// 
			// richTextBox_Solution
			// 
			this.richTextBox_Solution.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.richTextBox_Solution.Location = new System.Drawing.Point(174, 310);
			this.richTextBox_Solution.Name = "richTextBox_Solution";
			this.richTextBox_Solution.Size = new System.Drawing.Size(506, 370);
			this.richTextBox_Solution.TabIndex = 7;
			this.richTextBox_Solution.Text = "";
			// 
			// label_Solution
			// 
			this.label_Solution.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.label_Solution.AutoSize = true;
			this.label_Solution.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(161)));
			this.label_Solution.Location = new System.Drawing.Point(171, 290);
			this.label_Solution.Name = "label_Solution";
			this.label_Solution.Size = new System.Drawing.Size(67, 17);
			this.label_Solution.TabIndex = 8;
			this.label_Solution.Text = "Solution";
			// 
			// button_Enter_constraints
			// 
			this.button_Enter_constraints.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.button_Enter_constraints.Location = new System.Drawing.Point(352, 149);
			this.button_Enter_constraints.Name = "button_Enter_constraints";
			this.button_Enter_constraints.Size = new System.Drawing.Size(159, 23);
			this.button_Enter_constraints.TabIndex = 9;
			this.button_Enter_constraints.Text = "Enter constraints";
			this.button_Enter_constraints.UseVisualStyleBackColor = true;
			this.button_Enter_constraints.Click += new System.EventHandler(this.button_Enter_constraints_Click);
			// 
			// label_Explanation1
			// 
			this.label_Explanation1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label_Explanation1.AutoSize = true;
			this.label_Explanation1.Location = new System.Drawing.Point(503, 72);
			this.label_Explanation1.Name = "label_Explanation1";
			this.label_Explanation1.Size = new System.Drawing.Size(117, 17);
			this.label_Explanation1.TabIndex = 10;
			this.label_Explanation1.Text = "(no explanations)";
			// 
			// label_Explanation2
			// 
			this.label_Explanation2.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label_Explanation2.AutoSize = true;
			this.label_Explanation2.Location = new System.Drawing.Point(503, 106);
			this.label_Explanation2.Name = "label_Explanation2";
			this.label_Explanation2.Size = new System.Drawing.Size(117, 17);
			this.label_Explanation2.TabIndex = 11;
			this.label_Explanation2.Text = "(no explanations)";
			// 
			// textBox_Secret_1
			// 
			this.textBox_Secret_1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.textBox_Secret_1.Location = new System.Drawing.Point(55, 92);
			this.textBox_Secret_1.Name = "textBox_Secret_1";
			this.textBox_Secret_1.Size = new System.Drawing.Size(100, 22);
			this.textBox_Secret_1.TabIndex = 12;
			this.textBox_Secret_1.Visible = false;
			this.textBox_Secret_1.TextChanged += new System.EventHandler(this.textBox_Secret_1_TextChanged);
			// 
			// textBox_Secret_2
			// 
			this.textBox_Secret_2.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.textBox_Secret_2.Location = new System.Drawing.Point(55, 154);
			this.textBox_Secret_2.Name = "textBox_Secret_2";
			this.textBox_Secret_2.Size = new System.Drawing.Size(100, 22);
			this.textBox_Secret_2.TabIndex = 13;
			this.textBox_Secret_2.Visible = false;
			this.textBox_Secret_2.TextChanged += new System.EventHandler(this.textBox_Secret_2_TextChanged);
			// 
			// label_Secret_1
			// 
			this.label_Secret_1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label_Secret_1.AutoSize = true;
			this.label_Secret_1.Location = new System.Drawing.Point(52, 72);
			this.label_Secret_1.Name = "label_Secret_1";
			this.label_Secret_1.Size = new System.Drawing.Size(46, 17);
			this.label_Secret_1.TabIndex = 14;
			this.label_Secret_1.Text = "label1";
			this.label_Secret_1.Visible = false;
			// 
			// label_Secret_2
			// 
			this.label_Secret_2.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label_Secret_2.AutoSize = true;
			this.label_Secret_2.Location = new System.Drawing.Point(52, 134);
			this.label_Secret_2.Name = "label_Secret_2";
			this.label_Secret_2.Size = new System.Drawing.Size(46, 17);
			this.label_Secret_2.TabIndex = 15;
			this.label_Secret_2.Text = "label2";
			this.label_Secret_2.Visible = false;
			// 
			// button_Secret_ok
			// 
			this.button_Secret_ok.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.button_Secret_ok.Enabled = false;
			this.button_Secret_ok.Location = new System.Drawing.Point(67, 202);
			this.button_Secret_ok.Name = "button_Secret_ok";
			this.button_Secret_ok.Size = new System.Drawing.Size(75, 37);
			this.button_Secret_ok.TabIndex = 16;
			this.button_Secret_ok.Text = "OK";
			this.button_Secret_ok.UseVisualStyleBackColor = true;
			this.button_Secret_ok.Visible = false;
			this.button_Secret_ok.Click += new System.EventHandler(this.button_Secret_ok_Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(854, 729);
			this.Controls.Add(this.button_Secret_ok);
			this.Controls.Add(this.label_Secret_2);
			this.Controls.Add(this.label_Secret_1);
			this.Controls.Add(this.textBox_Secret_2);
			this.Controls.Add(this.textBox_Secret_1);
			this.Controls.Add(this.label_Explanation2);
			this.Controls.Add(this.label_Explanation1);
			this.Controls.Add(this.button_Enter_constraints);
			this.Controls.Add(this.label_Solution);
			this.Controls.Add(this.richTextBox_Solution);
			this.Controls.Add(this.button_Enter_main_function);
			this.Controls.Add(this.textBox_No_constraints);
			this.Controls.Add(this.label_No_constraints);
			this.Controls.Add(this.label_No_variables);
			this.Controls.Add(this.textBox_No_variables);
			this.Controls.Add(this.button_Solve_problem);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "Form1";
			this.Text = "Aristotle Problem Solver";
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Shows a closing message box first; the application exits only once it is dismissed.
		/// </summary>
		private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("Thank you for using this program!\n\nContact us at www.brightsolve.example or through support@brightsolve.example for any bug reporting or suggestions.","Exit Aristotle Problem Solver...",MessageBoxButtons.OK,MessageBoxIcon.Information);
			Application.Exit();
		}

		/// <summary>
		/// Builds the tableau, then repeats pivot steps on it in place until the bottom row has no
		/// negative entry, and writes the result to the solution box.
		/// </summary>
		private void button_Solve_problem_Click(object sender, System.EventArgs e)
		{
			
			try
			{
				// One row per constraint plus the objective row, and columns for variables, slacks
				// and the right-hand side. With vn = 2 and cn = 3 that is 4 rows and 6 columns.
				lines = cn + 1;
				columns = vn + cn + 1;
			
				double[,] dedomena = new double[lines,columns];
			
				for (i = 0; i < lines; i++)
				{
					for (j = 0; j < columns; j++)
					{
						//Για τους συντελεστές περιορισμών
						if (i < (lines - 1))
						{
							//Για τους πρώτους vn συντελεστές περιορισμών
							if (j < vn)
							{
								// Each constraint row uses vn + 1 list entries. With vn = 2, row 1
								// reads entries 3 and 4 as its coefficients.
								dedomena[i, j] =
									System.Double.Parse(Syntelestes_constraints[j + i * (vn + 1)].ToString());
							}
							else
							{
								// Slack columns form an identity block, so the slack of constraint
								// i has a 1 only in row i.
								if (j - vn == i)
								{
									dedomena[i, j] = 1;
								}
								else
								{
									dedomena[i, j] = 0;
								}
							}
							// In the last column, j - vn equals cn and never matches i, so the 0
							// just written is replaced here. Index (j - cn) + i*(vn+1) works out
							// to vn + i*(vn+1), the last entry of the row; for vn = 2, row 1 reads
							// entry 5.
							if (j == (columns - 1))
							{
								dedomena[i, j] =
									System.Double.Parse(
									Syntelestes_constraints[(j - cn) + i * (vn + 1)].ToString());
							}
						}

						// The objective coefficients are negated, so maximizing 3x1 + 5x2 gives a
						// bottom row of -3, -5 followed by zeros. The right-hand-side cell starts
						// at 0.
						if (i == (lines - 1))
						{
							if (j < vn)
							{
								dedomena[i, j] =
									0 - System.Double.Parse(Syntelestes_main_function[j].ToString());
							}
							else
							{
								dedomena[i, j] = 0;
							}
						}

					}
				}

				//Αποθήκευση των δεδομένων του αρχικού πίνακα
				StreamWriter initialOutputArray = new StreamWriter(Path.GetTempPath() + "GarriTra_initial_array.txt");
				// Dumps the starting tableau, one cell per line, to a temp file that is
				// overwritten on each solve.
				for (i = 0; i < lines; i++)
				{
					for (j = 0; j < columns; j++)
					{
						initialOutputArray.WriteLine("dedomena[" + i + "," + j + "] = " + dedomena[i, j]);
					}
				}
				initialOutputArray.Close();

				Algorithm_pass = 1;
				Algorithm_subpass = 1;
				do 
				{
					// Entering column: kost starts at 0, so only negative entries qualify. Because
					// the comparison is strict, the most negative entry wins and a tie keeps the
					// earlier column. The scan covers every column, including the right-hand side.
					Solution_found = true;
					kost = 0;
					for (j = 0; j < columns; j++)
					{
						number_readed = dedomena[lines - 1, j];
						if (number_readed < kost)
						{
							Solution_found = false;
							os = j;
							kost = number_readed;
						}
					}

					if (Solution_found == true)
					{
						richTextBox_Solution.Text = "SOLUTION\n";
						MessageBox.Show("Solution found!","Simplex algorithm finished",MessageBoxButtons.OK,MessageBoxIcon.Information);
						//Αποθήκευση των δεδομένων του πίνακα λύσης
						StreamWriter outputArray = new StreamWriter(Path.GetTempPath() + "GarriTra_Solution_array.txt");
						// Final tableau dump, made before the solution text is built.
						for (i = 0; i < lines; i++)
						{
							for (j = 0; j < columns; j++)
							{
								outputArray.WriteLine("dedomena[" + i + "," + j + "] = " + dedomena[i, j]);
							}
						}
						outputArray.Close();
						
						
						//Τώρα γράψε τα αποτελέσματα της λύσης
						double[] solution = new double[vn];
						// A variable column with exactly one nonzero cell, counting the objective
						// row, is taken as basic, and its value is that row's right-hand side
						// divided by the cell. A column holding 2 in a row whose right-hand side
						// is 8 gives 4. After pivoting, such a cell is normally 1.
						for (j = 0; j < vn; j++)
						{
							//Έλεγξε αν σε τούτη τη στήλη υπάρχει ένας ΚΑΙ ΜΟΝΟ μη μηδενικός αριθμός
							int nonzerosNumber = 0;
							for (i = 0; i < lines; i++)
							{
								if (dedomena[i, j] != 0)
								{
									nonzerosNumber++;
								}
							}
							if (nonzerosNumber == 1)
							{
								//Σε τούτη τη στήλη υπάρχει ΜΟΝΟ ΕΝΑΣ μη μηδενικός αριθμός.
								//Βρες ποιός είναι αυτός ο αριθμός
								for (i = 0; i < lines; i++)
								{
									//Και ΜΟΛΙΣ τον βρεις, υπολόγισε την τιμή της μεταβλήτης Χ[j]
									if (dedomena[i, j] != 0)
									{
										solution[j] = dedomena[i, columns - 1] / dedomena[i, j];
									}
								}
							}
							else
							{
								//Σε τούτη τη στήλη δεν υπάρχει ακριβώς ένας μη μηδενικός αριθμός.
								//Άρα η μεταβλητή της, X[j], δεν είναι στη βάση.
								//Γι’ αυτό, x[j] = 0.
								solution[j] = 0;
							}
						}
						for (j = 0; j < vn; j++)
						{
							// Lines are appended to the "SOLUTION" heading written above, one per
							// original variable; slack values are not printed.
							switch (Problem_type)
							{
								case 0:// Γενικό πρόβλημα
								{
									richTextBox_Solution.Text = richTextBox_Solution.Text + "\n" +
										"x" + (j + 1) + " = " + solution[j];
									break;
								}
								case 1:// Πρόβλημα παραγωγής
								{
									richTextBox_Solution.Text = richTextBox_Solution.Text + "\nProduce " +
										solution[j] + " units of product " + (j + 1);
									break;
								}
								case 2:// Πρόβλημα μεταφοράς
								{
									// Variables are laid out factory-major. With 3 warehouses, j =
									// 4 gives factory 4/3+1 = 2 and warehouse 4%3+1 = 2.
									richTextBox_Solution.Text = richTextBox_Solution.Text + "\nTransport " +
										solution[j] + " units from factory " + (j / Warehouses_number + 1) +
										" to warehouse " + (j % Warehouses_number + 1);
									break;
								}
							}
						}

						// A trailing sentence is added only for the production type; the other
						// types end with the variable lines.
						switch (Problem_type)
						{
							case 0:// Γενικό πρόβλημα
							{
								break;
							}
							case 1:// Πρόβλημα παραγωγής
							{
								richTextBox_Solution.Text = richTextBox_Solution.Text +
									"\n\nto maximize your profits."; break;
							}
						}
					}
					

					if (Solution_found == false)
					{
						// Ratio test: among the constraint rows whose pivot-column entry is greater
						// than 0, the row with the smallest right-hand side to pivot-column ratio
						// becomes the leaving row og. Because the comparison is strict, a tie keeps
						// the earlier row. Where no row qualifies (an unbounded problem) og stays -1,
						// and reading the pivot below ends the solve in the warning.
						ratio_min = System.Double.MaxValue;
						og = -1;
						for (i = 0; i < (lines - 1); i++)
						{
							// The division runs before the sign check, so a zero entry yields an
							// infinity or NaN ratio instead of an exception; the "> 0" test keeps
							// such rows out.
							ratio = dedomena[i, columns - 1] / dedomena[i, os];
							if ((dedomena[i, os] > 0) && (ratio < ratio_min))
							{
								og = i;
								ratio_min = ratio;
							}
						}

						kentro = dedomena[og, os];


						//Αποθήκευση των δεδομένων του πίνακα που συγκρίθηκε και βρέθηκαν
						//οδηγός στήλη και οδηγός γραμμή
						StreamWriter outputArray = new StreamWriter(Path.GetTempPath() + "GarriTra_array_Pass_" + Algorithm_pass + "_Subpass_" + Algorithm_subpass + ".txt");

						// This file records the chosen column, row and pivot value, with the
						// tableau as it stood before the pivot.
						outputArray.WriteLine("Οδηγός στήλη:" + os);
						outputArray.WriteLine("Οδηγός γραμμή:" + (og));
						outputArray.WriteLine("Τιμή κέντρου:" + kentro);
						outputArray.WriteLine("");

						for (i = 0; i < lines; i++)
						{
							for (j = 0; j < columns; j++)
							{
								outputArray.WriteLine("dedomena[" + i + "," + j + "] = " + dedomena[i, j]);
							}
						}
						outputArray.Close();
						Algorithm_pass++;
						Algorithm_subpass++;


						// Rectangle rule on every cell outside the pivot row and column. It must
						// run before the pivot row is divided and before the pivot column is
						// zeroed, because it reads their old values; reversing either order would
						// change the result.
						for (i = 0; i < lines; i++)
						{
							for (j = 0; j < columns; j++)
							{
								if (i != og && j != os)
								{
									// Example: pivot 2, pivot-row entry 4 and pivot-column entry 3
									// reduce the cell by 4*3/2 = 6.
									dedomena[i, j] = dedomena[i, j] -
										(dedomena[og, j] * dedomena[i, os] / kentro);
								}
							}
						}

						//Αποθήκευση των αλλαγών
						outputArray = new StreamWriter(Path.GetTempPath() + "GarriTra_array_Pass_" + Algorithm_pass + "_Subpass_" + Algorithm_subpass + ".txt");
						for (i = 0; i < lines; i++)
						{
							for (j = 0; j < columns; j++)
							{
								outputArray.WriteLine("dedomena[" + i + "," + j + "] = " + dedomena[i, j]);
							}
						}
						outputArray.Close();
						Algorithm_pass++;
						Algorithm_subpass++;


						for (j = 0; j < columns; j++)
						{
							// Scales the pivot row so that the pivot cell becomes 1; kentro keeps
							// the old pivot value for the whole loop.
							dedomena[og, j] = dedomena[og, j] / kentro;
						}

						//Αποθήκευση των δεδομένων της οδηγού γραμμής πηγαίνοντας την ψηφία 1
						outputArray = new StreamWriter(Path.GetTempPath() + "GarriTra_array_Pass_" + Algorithm_pass + "_Subpass_" + Algorithm_subpass + ".txt");
						for (i = 0; i < lines; i++)
						{
							for (j = 0; j < columns; j++)
							{
								outputArray.WriteLine("dedomena[" + i + "," + j + "] = " + dedomena[i, j]);
							}
						}
						outputArray.Close();
						Algorithm_pass++;
						Algorithm_subpass++;

						for (i = 0; i < lines; i++)
						{
							if (i != og)
							{
								// The pivot-column cells outside the pivot row are set to exactly
								// 0 rather than computed, which keeps the column a unit column for
								// the basic-variable check.
								dedomena[i, os] = 0;
							}
						}

						//Αποθήκευση των δεδομένων της οδηγών στήλης πηγαίνοντας τα ψηφία στο 0
						outputArray = new StreamWriter(Path.GetTempPath() + "GarriTra_array_Pass_" + Algorithm_pass + "_Subpass_" + Algorithm_subpass + ".txt");
						for (i = 0; i < lines; i++)
						{
							for (j = 0; j < columns; j++)
							{
								outputArray.WriteLine("dedomena[" + i + "," + j + "] = " + dedomena[i, j]);
							}
						}
						outputArray.Close();
						Algorithm_pass++;
						Algorithm_subpass++;
					}

				} while (Solution_found == false);
			}
			catch(System.Exception)
			{
				// Catches any failure in the whole solve: a parse error, too few entered values
				// (index out of range), a missing leaving row, or a file write error. Any files
				// already written stay in the temp folder.
				MessageBox.Show("Program encoured a problem! This may be due to one (but not limited to) of the following reasons...\n\n1. You have not entered the constraints or the main function coefficients.\n\n2. You entered wrong data type when entering the contraints or the main function coefficients (i.e. you entered letters or special symbols instead of numbers you were supposed to enter).","Cybevik Problem Solver Exception detected...",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Updates vn on each edit. Text that does not parse as an integer, including an empty box,
		/// leaves the previous value in place.
		/// </summary>
		private void textBox_No_variables_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				vn = System.Int32.Parse(textBox_No_variables.Text);
			}
			catch(System.FormatException)
			{
			}
			catch(System.OverflowException)
			{
			}
		}

		/// <summary>
		/// Needs both sizes above zero. It locks the size boxes so that later entry and solving use
		/// the same vn and cn.
		/// </summary>
		private void button_Enter_constraints_Click(object sender, System.EventArgs e)
		{
			if ((vn > 0) && (cn > 0))
			{
				textBox_No_constraints.ReadOnly = true;
				textBox_No_variables.ReadOnly = true;
				// The value 1 is set before constraint entry; objective entry uses 2.
				Enter_data.What_is_entered = 1;
				Update_EnterData();
				EnterData.ShowDialog();

				// Reads cn * (vn + 1) values, matching the row layout that the solver expects.
				// With vn = 2 and cn = 3 that is 9 values. They replace the values entered before;
				// a dialog closed early leaves fewer, and SOLVE then shows its warning.
				Syntelestes_constraints.Clear();
				for (i = 0; (i < (vn * cn + cn)) && (i < Enter_data.Data_entered.Count); i++)
				{
					Syntelestes_constraints.Add(Enter_data.Data_entered[i]);
				}
			}
			else
			{
				MessageBox.Show("Please enter the number of variables and the number of constraints first.","Number of variables and/or constraints not defined",MessageBoxButtons.OK,MessageBoxIcon.Stop);
			}
		}

		private void button_Enter_main_function_Click(object sender, System.EventArgs e)
		{
			// Same flow as constraint entry, but it keeps only the first vn values and replaces
			// any objective entered before.
			if ((vn > 0) && (cn > 0))
			{
				textBox_No_constraints.ReadOnly = true;
				textBox_No_variables.ReadOnly = true;
				Enter_data.What_is_entered = 2;
				Update_EnterData();
				EnterData.ShowDialog();

				Syntelestes_main_function.Clear();
				for (i = 0; (i < vn) && (i < Enter_data.Data_entered.Count); i++)
				{
					Syntelestes_main_function.Add(Enter_data.Data_entered[i]);
				}
			}
			else
			{
				MessageBox.Show("Please enter the number of variables and the number of constraints first.","Number of variables and/or constraints not defined",MessageBoxButtons.OK,MessageBoxIcon.Stop);
			}
		}

		/// <summary>
		/// Copies the current sizes and type into the dialog's static fields. Data_entered is
		/// cleared first, so after ShowDialog it holds only this entry.
		/// </summary>
		private void Update_EnterData()
		{
			Enter_data.Problem_type = Problem_type;
			Enter_data.vn = vn;
			Enter_data.cn = cn;
			if (Problem_type == 2)
			{
				Enter_data.Factories_number = Factories_number;
				Enter_data.Warehouses_number = Warehouses_number;
			}
			Enter_data.Data_entered.Clear();
		}

		private void textBox_No_constraints_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				// As with vn, a failed parse leaves cn unchanged.
				cn = System.Int32.Parse(textBox_No_constraints.Text);
			}
			catch(System.FormatException)
			{
			}
			catch(System.OverflowException)
			{
			}
		}

		private void newProblemToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Selects the general problem type.
			Problem_type = 0;
			New_problem_initiation();
		}

		private void New_problem_initiation()
		{
			// The sizes are zeroed here, before the text boxes are cleared further down. The
			// TextChanged events raised by that clearing fail to parse "" and leave these zeros in
			// place.
			cn = 0;
			vn = 0;
			Factories_number = 0;
			Warehouses_number = 0;

			// Only the transport type shows the factory and warehouse inputs, along with their OK
			// button.
			if (Problem_type == 2)
			{
				label_Secret_1.Text = "Factories number";
				label_Secret_1.Visible = true;
				textBox_Secret_1.Text = "";
				textBox_Secret_1.Visible = true;
				label_Secret_2.Text = "Warehouses number";
				label_Secret_2.Visible = true;
				textBox_Secret_2.Text = "";
				textBox_Secret_2.Visible = true;
				button_Secret_ok.Enabled = true;
				button_Secret_ok.Visible = true;
			}
			else
			{
				label_Secret_1.Text = "";
				label_Secret_1.Visible = false;
				textBox_Secret_1.Visible = false;
				label_Secret_2.Text = "";
				label_Secret_2.Visible = false;
				textBox_Secret_2.Visible = false;
				button_Secret_ok.Enabled = false;
				button_Secret_ok.Visible = false;
			}

			switch (Problem_type)
			{
				case 0:// Γενικό πρόβλημα
				{
					label_Explanation1.Text = "(no explanations)";
					label_Explanation2.Text = "(no explanations)";
					break;
				}
				case 1:// Πρόβλημα παραγωγής
				{
					label_Explanation1.Text = "(number or products produced)";
					label_Explanation2.Text = "(number of raw materials used)";
					break;
				}
				case 2:// Πρόβλημα μεταφοράς
				{
					label_Explanation1.Text = "(number factories) x (number of warehouses)";
					label_Explanation2.Text = "(number of factories) + (number of warehouses)";
					break;
				}
			}

			// Unlocks the size boxes, which start read-only in the designer, so a menu choice is
			// needed before sizes can be typed.
			textBox_No_variables.ReadOnly = false;
			textBox_No_constraints.ReadOnly = false;
			textBox_No_variables.Text = "";
			textBox_No_constraints.Text = "";
			richTextBox_Solution.Text = "";
			// Empties both coefficient lists, so a solve needs fresh entry.
			Syntelestes_constraints.Clear();
			Syntelestes_main_function.Clear();
		}

		private void productionToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Selects the production type.
			Problem_type = 1;
			New_problem_initiation();
		}

		private void transportationProgrammingToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Selects the transport type, which makes the factory and warehouse inputs appear.
			Problem_type = 2;
			New_problem_initiation();
		}

		private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("Aristotle Problem Solver\n(c) Copyright 2006\n\nDeveloped and programmed by Brightsolve Labs\n\nThis program is based on the SIMPLEX algorithm and the Cybevik Problem Solver (which was also developed by Brightsolve Labs).\nContact us at www.brightsolve.example or through support@brightsolve.example for any bug reporting or suggestions.","About Aristotle Problem Solver...",MessageBoxButtons.OK,MessageBoxIcon.Information);
		}

		private void howToToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("1. Use File -> New problem to set up a new problem to solve.\n\nNote that the program must be used for maximizing a main function. If you have a problem concerning the minimization of a function, transform it properly to a maximization goal.\nPlease also note that all contraints added must be of a {<} nature. If you have a {>} constraint, you will have to transform it properly to a {<} constraint.\n\n2. Use Standard Problems to initiate the processing of some already typed-in standardized problems with real-time help on how to enter the constraints and the main function of the problem.","How to solve problems...",MessageBoxButtons.OK,MessageBoxIcon.Information);
		}

		private void textBox_Secret_1_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				// A failed parse keeps the previous factory count.
				Factories_number = int.Parse(textBox_Secret_1.Text);
			}
			catch (System.FormatException)
			{			
			}
			catch (System.OverflowException)
			{
			}
		}

		private void textBox_Secret_2_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				// A failed parse keeps the previous warehouse count.
				Warehouses_number = int.Parse(textBox_Secret_2.Text);
			}
			catch (System.FormatException)
			{			
			}
			catch (System.OverflowException)
			{
			}
		}

		/// <summary>
		/// Acts only for the transport type with both counts above zero. It hides the extra inputs
		/// and derives the sizes: 2 factories and 3 warehouses give 6 variables and 5 constraints.
		/// </summary>
		private void button_Secret_ok_Click(object sender, System.EventArgs e)
		{
			if (Problem_type == 2)
			{
				if ((Factories_number > 0) && (Warehouses_number > 0))
				{
					label_Secret_1.Text = "";
					label_Secret_1.Visible = false;
					textBox_Secret_1.Visible = false;
					label_Secret_2.Text = "";
					label_Secret_2.Visible = false;
					textBox_Secret_2.Visible = false;
					button_Secret_ok.Enabled = false;
					button_Secret_ok.Visible = false;

					vn = Factories_number * Warehouses_number;
					cn = Factories_number + Warehouses_number;
					// Setting these texts fires the TextChanged handlers, which parse back the
					// same values already stored in vn and cn.
					textBox_No_variables.Text = (Factories_number * Warehouses_number).ToString();
					textBox_No_constraints.Text = (Factories_number + Warehouses_number).ToString();
				}
				else
				{
					MessageBox.Show("Please enter the number of factories AND the number of warehouses.","Incomplete data entry!",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				}
			}
		}
	}
}
