using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GarriTra.Tests
{
	/// <summary>
	/// Drives the real main window as a user would: its menus, boxes and buttons, with each
	/// modal window that a click opens answered by a Timer inside the modal loop.
	/// </summary>
	public class Form1Tests : IDisposable
	{
		readonly Form1 form = new Form1();
		// Captions of the message boxes and prompts of the data-entry dialog, in order.
		readonly List<string> seen = new List<string>();

		public Form1Tests()
		{
			form.Show();
		}

		public void Dispose()
		{
			form.Dispose();
		}

		Control Find(string name)
		{
			return form.Controls[name];
		}

		void Menu(string menu, string item)
		{
			ToolStripMenuItem top = (ToolStripMenuItem)form.MainMenuStrip.Items.Cast<ToolStripItem>().First(m => m.Text == menu);
			top.DropDownItems.Cast<ToolStripItem>().First(m => m.Text == item).PerformClick();
		}

		void Click(string button, params string[] typed)
		{
			Answer(() => ((Button)Find(button)).PerformClick(), typed);
		}

		/// <summary>
		/// Does what a user does; the data-entry dialog that it opens gets the typed values one
		/// by one, and each message box is closed.
		/// </summary>
		void Answer(Action act, params string[] typed)
		{
			Queue<string> values = new Queue<string>(typed);
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach (Form modal in Application.OpenForms.Cast<Form>().ToArray())
				{
					if (modal == form || !modal.Visible)
					{
						continue;
					}
					if (modal is Enter_data)
					{
						while (modal.Visible && values.Count > 0)
						{
							seen.Add(modal.Controls["label_Prompt"].Text);
							modal.Controls["textBox_Value"].Text = values.Dequeue();
							((Button)modal.Controls["button_Next"]).PerformClick();
						}
					}
					else
					{
						seen.Add(modal.Text);
					}
					modal.Close();
				}
			};
			timer.Start();
			try
			{
				act();
			}
			finally
			{
				timer.Dispose();
			}
		}

		void Solve(string variables, string constraints, string[] rows, params string[] function)
		{
			Counts(variables, constraints);
			Click("button_Enter_constraints", rows);
			Click("button_Enter_main_function", function);
			Click("button_Solve_problem");
		}

		void Counts(string variables, string constraints)
		{
			Find("textBox_No_variables").Text = variables;
			Find("textBox_No_constraints").Text = constraints;
		}

		[Fact]
		public void Starts_from_its_resources_titled_with_three_menus()
		{
			Assert.Equal(16, form.Icon.Width);
			Assert.EndsWith("Problem Solver", form.Text);
			Assert.Equal(new[] { "File", "Standard problems", "Help" },
				form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(m => m.Text));
		}

		[Fact]
		public void New_problem_empties_the_counts_the_solution_and_the_coefficients()
		{
			Form1.Syntelestes_constraints.Add("1");
			Form1.Syntelestes_main_function.Add("1");
			Find("richTextBox_Solution").Text = "SOLUTION";
			Menu("File", "New problem");

			foreach (string name in new[] { "textBox_No_variables", "textBox_No_constraints" })
			{
				Assert.False(((TextBox)Find(name)).ReadOnly);
				Assert.Equal("", Find(name).Text);
			}
			Assert.Equal("(no explanations)", Find("label_Explanation1").Text);
			Assert.Equal("(no explanations)", Find("label_Explanation2").Text);
			Assert.Equal("", Find("richTextBox_Solution").Text);
			Assert.Empty(Form1.Syntelestes_constraints);
			Assert.Empty(Form1.Syntelestes_main_function);
		}

		[Fact]
		public void Production_mixture_explains_products_and_raw_materials()
		{
			Menu("Standard problems", "Production mixture");
			Assert.Equal("(number or products produced)", Find("label_Explanation1").Text);
			Assert.Equal("(number of raw materials used)", Find("label_Explanation2").Text);
		}

		[Fact]
		public void Transportation_takes_factories_and_warehouses_and_refuses_an_empty_count()
		{
			Menu("Standard problems", "Transportation programming");
			Find("textBox_Secret_1").Text = "2";
			Find("textBox_Secret_2").Text = "3";
			Click("button_Secret_ok");
			Assert.Equal("6", Find("textBox_No_variables").Text);
			Assert.Equal("5", Find("textBox_No_constraints").Text);
			Assert.False(Find("textBox_Secret_1").Visible);
			Assert.False(Find("button_Secret_ok").Visible);

			// A new transportation problem does not take the counts of the last one.
			Menu("Standard problems", "Transportation programming");
			Find("textBox_Secret_1").Text = "2";
			Click("button_Secret_ok");
			Assert.Equal(new[] { "Incomplete data entry!" }, seen);
			Assert.True(Find("textBox_Secret_2").Visible);
			Assert.Equal("", Find("textBox_No_variables").Text);
		}

		[Fact]
		public void Entering_data_before_the_counts_are_set_is_refused()
		{
			Menu("File", "New problem");
			Click("button_Enter_constraints");
			Click("button_Enter_main_function");
			Assert.Equal(new[] { "Number of variables and/or constraints not defined",
				"Number of variables and/or constraints not defined" }, seen);
		}

		[Fact]
		public void Entered_values_reach_the_coefficient_lists_in_order()
		{
			Menu("File", "New problem");
			Counts("2", "3");
			Click("button_Enter_constraints", "1", "2", "3", "4", "5", "6", "7", "8", "9");
			Click("button_Enter_main_function", "10", "11");

			Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", "7", "8", "9" }, Form1.Syntelestes_constraints.Cast<string>());
			Assert.Equal(new[] { "10", "11" }, Form1.Syntelestes_main_function.Cast<string>());
			Assert.Equal("Constraint 1, coefficient of x2", seen[1]);
			Assert.Equal("Constraint 3, right-hand side", seen[8]);
			Assert.Equal("Function to maximize, coefficient of x1", seen[9]);

			// Entering again replaces the values entered before.
			Click("button_Enter_constraints", "9", "8", "7", "6", "5", "4", "3", "2", "1");
			Click("button_Enter_main_function", "12", "13");
			Assert.Equal(new[] { "9", "8", "7", "6", "5", "4", "3", "2", "1" }, Form1.Syntelestes_constraints.Cast<string>());
			Assert.Equal(new[] { "12", "13" }, Form1.Syntelestes_main_function.Cast<string>());
		}

		[Fact]
		public void Production_mixture_prompts_name_products_and_raw_materials_and_solution_prints_units()
		{
			// Product 1 takes 1 and 2 units of the raw materials, product 2 takes 1 and 1; 4 and 6
			// units are available; the profits are 3 and 2: produce 2 of each.
			Menu("Standard problems", "Production mixture");
			Solve("2", "2", new[] { "1", "1", "4", "2", "1", "6" }, "3", "2");

			Assert.Equal("Units of raw material 1 used for one unit of product 2", seen[1]);
			Assert.Equal("Available units of raw material 2", seen[5]);
			Assert.Equal("Profit of one unit of product 2", seen[7]);
			Assert.Equal("SOLUTION\n\nProduce 2 units of product 1\nProduce 2 units of product 2\n\nto maximize your profits.",
				Find("richTextBox_Solution").Text);
		}

		[Fact]
		public void Transportation_prompts_name_factories_and_warehouses_and_solution_prints_routes()
		{
			Menu("Standard problems", "Transportation programming");
			Find("textBox_Secret_1").Text = "2";
			Find("textBox_Secret_2").Text = "2";
			Click("button_Secret_ok");
			// Factories hold 5 and 4 units, warehouses take 3 and 6; the profits per unit on
			// the routes x1 to x4 are 4, 1, 2 and 3.
			Click("button_Enter_constraints", "1", "1", "0", "0", "5", "0", "0", "1", "1", "4",
				"1", "0", "1", "0", "3", "0", "1", "0", "1", "6");
			Click("button_Enter_main_function", "4", "1", "2", "3");
			Click("button_Solve_problem");

			Assert.Equal("Constraint of factory 1, coefficient of route x2 (factory 1 -> warehouse 2)", seen[1]);
			Assert.Equal("Capacity of factory 2", seen[9]);
			Assert.Equal("Constraint of warehouse 1, coefficient of route x3 (factory 2 -> warehouse 1)", seen[12]);
			Assert.Equal("Demand of warehouse 2", seen[19]);
			Assert.Equal("Profit of one unit on route x3 (factory 2 -> warehouse 1)", seen[22]);
			Assert.Equal("SOLUTION\n\nTransport 3 units from factory 1 to warehouse 1\nTransport 2 units from factory 1 to warehouse 2" +
				"\nTransport 0 units from factory 2 to warehouse 1\nTransport 4 units from factory 2 to warehouse 2",
				Find("richTextBox_Solution").Text);
		}

		[Fact]
		public void Solve_prints_the_optimum_and_writes_the_trace_files()
		{
			// The trace files go to the user's temporary folder, which the user may write to.
			string[] traces = new[] { "initial_array", "array_Pass_1_Subpass_1", "Solution_array" }
				.Select(trace => Path.Combine(Path.GetTempPath(), "GarriTra_" + trace + ".txt")).ToArray();
			Array.ForEach(traces, File.Delete);
			Menu("File", "New problem");
			Solve("2", "3", new[] { "1", "1", "4", "1", "3", "6", "1", "0", "3" }, "3", "2");

			Assert.Equal("SOLUTION\n\nx1 = 3\nx2 = 1", Find("richTextBox_Solution").Text);
			Assert.Equal(new[] { "Simplex algorithm finished" }, seen.Skip(11));
			Assert.All(traces, trace => Assert.True(File.Exists(trace)));
		}

		[Fact]
		public void Ratio_test_skips_a_row_whose_pivot_column_entry_is_negative()
		{
			// x1 - x2 <= 1 and x2 <= 2: once x2 enters, the first row's entry is -1.
			Menu("File", "New problem");
			Solve("2", "2", new[] { "1", "-1", "1", "0", "1", "2" }, "1", "1");

			Assert.Equal("SOLUTION\n\nx1 = 3\nx2 = 2", Find("richTextBox_Solution").Text);
		}

		[Fact]
		public void A_letter_no_values_or_an_unbounded_problem_end_in_the_warning()
		{
			Menu("File", "New problem");
			Solve("1", "1", new[] { "1", "a" }, "1");
			Menu("File", "New problem");
			Counts("1", "1");
			Click("button_Solve_problem");
			// x1 can grow without end: no row has a positive entry in its column.
			Menu("File", "New problem");
			Solve("1", "1", new[] { "-1", "1" }, "1");
			// The data-entry dialog closed after the first of two values.
			Menu("File", "New problem");
			Solve("1", "1", new[] { "1" }, "1");

			string[] boxes = seen.Where(caption => caption.EndsWith("Exception detected...")).ToArray();
			Assert.Equal(4, boxes.Length);
		}

		[Fact]
		public void Help_menu_shows_how_to_and_about()
		{
			Answer(() => Menu("Help", "How to..."));
			Answer(() => Menu("Help", "About..."));
			Assert.Equal("How to solve problems...", seen[0]);
			Assert.StartsWith("About ", seen[1]);
		}

		[Fact]
		public void Exit_thanks_the_user_and_ends_the_application()
		{
			try
			{
				Answer(() => Menu("File", "Exit..."));
				Assert.StartsWith("Exit ", seen[0]);
				Assert.True(form.IsDisposed);
			}
			finally
			{
				// Application.Exit disposed every open form and left a quit message that would
				// end the next modal loop: the other tests start as a new program does.
				Application.DoEvents();
				Form1.EnterData = new Enter_data();
			}
		}
	}
}
