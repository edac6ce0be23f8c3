/*
 * The control library's example: a form that puts the ZallaTix controls together with sample data
 * (a planroom with projects and plan widgets, a ruler, a picture box with a drawn rectangle, the
 * toolbar and drop-downs) and lists their events, plus BatchExportChooser's size estimates for the
 * file given on the command line. The chooser holds the ActiveX control, which Mono can't show, so
 * its estimates are read from the dialog without showing it.
 * Start: mono ZallaTixExample.exe [image file]
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZallaTix;

namespace ZallaTixExample
{
	class ExampleForm : Form
	{
		private ListBox log = new ListBox();

		public ExampleForm(string sampleFile)
		{
			Text = "ZallaTix example";
			ClientSize = new Size(784, 640);
			log.Dock = DockStyle.Bottom;
			log.Height = 130;

			BXGradToolbar toolbar = new BXGradToolbar();
			toolbar.Buttons.Add("Open");
			toolbar.Buttons.Add("Export");
			toolbar.ButtonClick += (s, e) => Log("Toolbar: " + e.Button.Text);
			BXColorDropDown colors = new BXColorDropDown();
			BXFontComboBox fonts = new BXFontComboBox();
			colors.Location = new Point(8, 40);
			fonts.Location = new Point(224, 40);
			colors.SelectedIndexChanged += (s, e) => Log("Colour: " + colors.SelectedItem);
			fonts.SelectedIndexChanged += (s, e) => Log("Font: " + fonts.SelectedItem);

			// The planroom: an accordion of planrooms with their projects; a project lists its plans.
			BXProjectControlPanel planroom = new BXProjectControlPanel();
			planroom.SetBounds(8, 76, 200, 420);
			Panel plans = new Panel();
			plans.SetBounds(216, 76, 560, 178);
			plans.AutoScroll = true;
			foreach (string room in new string[] { "Downtown Library", "Harbor Bridge" })
			{
				BXProjectPanel panel = new BXProjectPanel(planroom);
				panel.Dock = DockStyle.Top;
				panel.HeaderText = room;
				panel.FullHeight = 120;
				for (int p = 1; p <= 3; p++)
				{
					BXProjectWidget project = new BXProjectWidget();
					project.Text = room + " - phase " + p;
					panel.AddProject(project);
				}
				panel.PlanroomChosen += (s, e) => Log("Planroom chosen: " + ((BXProjectPanel)s).HeaderText);
				panel.ProjectChosen += (s, e) => { Log("Project chosen: " + ((Control)s).Text); ShowPlans(plans, ((Control)s).Text); };
				planroom.Controls.Add(panel);
			}

			// A ruler over a picture box holding a drawn rectangle.
			RulerPanel ruler = new RulerPanel();
			ruler.SetBounds(216, 262, 560, 24);
			ruler.Set(0, 20, 1);
			RALNEZO.Windows.Forms.PictureBox picture = new RALNEZO.Windows.Forms.PictureBox();
			picture.SetBounds(216, 290, 560, 200);
			picture.BackColor = Color.White;
			BXDrawRect rect = new BXDrawRect(1.0);
			rect.SetBounds(40, 30, 160, 90);
			picture.Controls.Add(rect);
			rect.Reconstruct(40, 30, 160.0 * 90 / (picture.DisplayRectangle.Width * picture.DisplayRectangle.Height), 160.0 / picture.DisplayRectangle.Width);

			Controls.AddRange(new Control[] { planroom, plans, ruler, picture, colors, fonts, toolbar, log });
			ShowPlans(plans, "Downtown Library - phase 1");
			if (sampleFile != null)
				Log(Estimate(sampleFile));
		}

		private void ShowPlans(Panel plans, string project)
		{
			plans.Controls.Clear();
			for (int i = 3; i >= 1; i--)
			{
				BXPlanWidget plan = new BXPlanWidget();
				plan.PlanPath = Path.Combine(Path.GetTempPath(), "A-10" + i + ".tif");
				plan.PlanTitle = project + ": sheet A-10" + i + ", level " + i;
				plan.Dock = DockStyle.Top;
				plan.ProjectChosen += (s, e, what) => Log("Plan widget: " + what);
				plans.Controls.Add(plan);
			}
		}

		private void Log(string text)
		{
			log.Items.Add(text);
			log.TopIndex = log.Items.Count - 1;
			Console.WriteLine(text);
		}

		/// <summary>BatchExportChooser's size estimates for a file, read from the dialog's labels.</summary>
		private static string Estimate(string file)
		{
			// The chooser's folder tree starts at the desktop folder.
			Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
			using (BatchExportChooser chooser = new BatchExportChooser(new string[] { file }))
			{
				chooser.SampleFile = file;
				string text = "Export sizes of " + Path.GetFileName(file) + ":";
				foreach (string name in new string[] { "sizeOriginal", "sizeTifMono", "SizeTifColor", "sizeJpgGray", "sizeJpgColor", "sizeBmp", "sizePng", "sizePcx" })
					text += " " + name.Substring(4) + " " + chooser.Controls.Find(name, true)[0].Text;
				return text;
			}
		}

		[STAThread]
		static void Main(string[] args)
		{
			Application.Run(new ExampleForm(args.Length > 0 ? args[0] : null));
		}
	}
}
