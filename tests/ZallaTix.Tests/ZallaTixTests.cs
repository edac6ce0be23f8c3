/*
 * Exercises the app's Windows Forms controls in process. Each test builds a control, usually
 * inside a throwaway Form, drives it through protected or private members reached by reflection,
 * and checks properties, raised events or pixels of its drawing. Call, Find and Draw are the
 * shared helpers for those steps, and Chooser builds a BatchExportChooser over one temporary
 * sample bitmap for the three chooser tests. Nested subclasses expose protected members or swap in
 * a color dialog that always cancels. One test reads Mono's message box internals, and the
 * PrintDrawPanel test needs a visible form it reads back from the screen.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZallaTix;
using ImageFormat = RALNEZO.Drawing.Imaging.ImageFormat;

namespace ZallaTix.Tests
{
	public class ZallaTixTests
	{
		/// <summary>
		/// Walks from the target's own type up through its base types with DeclaredOnly, so a
		/// protected method declared on a base class, such as Control.OnClick, is still found. A
		/// name found at no level leaves m null and the Invoke throws, and two overloads at one
		/// level make GetMethod throw an ambiguity error.
		/// </summary>
		static object Call(object target, string name, params object[] args)
		{
			Type t = target.GetType();
			MethodInfo m = null;
			for (; m == null && t != null; t = t.BaseType)
				m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
			return m.Invoke(target, args);
		}

		/// <summary>
		/// Searches all nested children by Name and takes the first match, so a missing name throws
		/// on the [0] index.
		/// </summary>
		static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true)[0];
		}

		/// <summary>
		/// Renders the control at its current size into a new bitmap so tests can read its pixels
		/// without showing it on screen.
		/// </summary>
		static Bitmap Draw(Control c)
		{
			Bitmap b = new Bitmap(c.Width, c.Height);
			c.DrawToBitmap(b, new Rectangle(0, 0, c.Width, c.Height));
			return b;
		}

		static BatchExportChooser Chooser(out string sample)
		{
			// Makes sure the Desktop folder exists, since the first test expects the chooser's
			// folder tree to start at a Desktop node.
			Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
			sample = Path.Combine(Path.GetTempPath(), "zallatix-sample.bmp");
			using (Bitmap b = new Bitmap(200, 200))
				b.Save(sample, System.Drawing.Imaging.ImageFormat.Bmp);
			return new BatchExportChooser(new string[] { sample });
		}

		[Fact]
		public void BatchExportChooser_EstimatesSizesAndMapsEachOption()
		{
			string sample;
			using (BatchExportChooser chooser = Chooser(out sample))
			{
				TreeNode desktop = Find<TreeView>(chooser, "FolderTree").Nodes[0];
				Assert.Equal("Desktop", desktop.Text);
				Assert.Equal("My Computer", desktop.Nodes[0].Text);

				chooser.SampleFile = sample;
				// Length / 1024 is integer division, so the kilobytes are truncated before the
				// double is formed: a 1500-byte file gives 1, not 1.46.
				double kb = new FileInfo(sample).Length / 1024;
				// The "0,0" format pads to at least two digits and groups thousands, so 5 shows as
				// "05" and 1234 as "1,234"; the labels must match the truncated kilobytes scaled
				// by each factor and rounded.
				Assert.Equal(string.Format("{0:0,0}KB", Math.Round(kb)), Find<Label>(chooser, "sizeOriginal").Text);
				Assert.Equal(string.Format("{0:0,0}KB", Math.Round(kb * 388.11)), Find<Label>(chooser, "sizeBmp").Text);
				Assert.Equal(string.Format("{0:0,0}KB", Math.Round(kb * 227.4)), Find<Label>(chooser, "SizeTifColor").Text);

				// Each option: the format ExportFormat reports (the engine's file-format number SaveFiles
				// saves with) and the bits per pixel GetRes converts and saves at.
				var options = new[] {
					Tuple.Create("outTif", ImageFormat.MonochromeTiff, 1), Tuple.Create("outTifColor", ImageFormat.Tif, 16),
					Tuple.Create("outBmp", ImageFormat.Bmp, 24), Tuple.Create("outJpgColor", ImageFormat.Jpeg, 24),
					Tuple.Create("outJpgGray", ImageFormat.Jpeg, 8), Tuple.Create("outPcx", ImageFormat.Pcx, 8),
					Tuple.Create("outPng", ImageFormat.Png, 24) };
				foreach (var o in options)
				{
					Find<RadioButton>(chooser, o.Item1).Checked = true;
					Assert.Equal(o.Item2, chooser.ExportFormat);
					Assert.Equal(o.Item3, (int)Call(chooser, "GetRes"));
				}

				// Selecting the Desktop node must set ExportPath to whatever path that node
				// carries in its Tag.
				TreeView tree = Find<TreeView>(chooser, "FolderTree");
				tree.SelectedNode = desktop;
				Assert.Equal(desktop.Tag, chooser.ExportPath);
			}
		}

		[Fact]
		public void BatchExportChooser_OkWithNoFolderWarnsAndStaysOpen()
		{
			string sample, warning = null;
			using (BatchExportChooser chooser = Chooser(out sample))
			using (Timer timer = new Timer())
			{
				// Answers the message box as it opens (Mono's MessageBoxForm), keeping its text.
				timer.Interval = 100;
				// The tick runs on the test thread while the modal message box pumps messages, so
				// it fires while OnClick is still blocked inside the box.
				timer.Tick += delegate
				{
					foreach (Form f in Application.OpenForms)
						if (f.GetType().Name == "MessageBoxForm")
						{
							warning = (string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
							// Setting DialogResult ends the modal box, letting OnClick return; the
							// timer is stopped so later ticks do not search again.
							f.DialogResult = DialogResult.OK;
							timer.Stop();
							return;
						}
				};
				timer.Start();
				Call(Find<Button>(chooser, "button1"), "OnClick", EventArgs.Empty);
				Assert.Equal("Please choose a destination for exporting.", warning);
				// None means the chooser did not close itself after the warning.
				Assert.Equal(DialogResult.None, chooser.DialogResult);
			}
		}

		[Fact]
		public void ExportProgress_FromTheControlReachesTheStatusFormsBar()
		{
			string sample;
			using (BatchExportChooser chooser = Chooser(out sample))
			{
				BindingFlags field = BindingFlags.Instance | BindingFlags.NonPublic;
				// lib and status are private fields, read by reflection so the test can raise the
				// control's event and look at the form it should update.
				AxTalsaZa.AxRALNEZO lib = (AxTalsaZa.AxRALNEZO)typeof(BatchExportChooser).GetField("lib", field).GetValue(chooser);
				ExportStatusForm status = (ExportStatusForm)typeof(BatchExportChooser).GetField("status", field).GetValue(chooser);
				// The control's event sink, as the control calls it while it saves.
				new AxTalsaZa.AxRALNEZOEventMulticaster(lib).ProgressStatus(50);
				Bitmap bar = Draw(status.fileStatus);
				// At 50 percent the bar's left quarter must be filled with the highlight color and
				// its right quarter still white.
				Assert.Equal(SystemColors.Highlight.ToArgb(), bar.GetPixel(bar.Width / 4, bar.Height / 2).ToArgb());
				Assert.Equal(Color.White.ToArgb(), bar.GetPixel(bar.Width * 3 / 4, bar.Height / 2).ToArgb());
			}
		}

		[Fact]
		public void ProjectAccordion_RaisesPlanroomAndProjectChosen()
		{
			using (Form form = new Form())
			{
				BXProjectControlPanel control = new BXProjectControlPanel();
				BXProjectPanel other = new BXProjectPanel(control), panel = new BXProjectPanel(control);
				// Both planrooms start open at the same full height, so the later check can tell
				// which one closed.
				other.Height = other.FullHeight = panel.Height = panel.FullHeight = 150;
				control.Controls.Add(other);
				BXProjectWidget project = new BXProjectWidget();
				project.Text = "Phase 1";
				panel.AddProject(project);
				control.Controls.Add(panel);
				form.Controls.Add(control);
				object chosen = null, room = null;
				Call(project, "OnClick", EventArgs.Empty); // no handler yet
				panel.ProjectChosen += (s, e) => chosen = s;
				panel.PlanroomChosen += (s, e) => room = s;

				Call(project, "OnClick", EventArgs.Empty);
				Assert.Same(project, chosen);
				// The header is taken to be the panel's second child once a project has been
				// added.
				BXSliderButton header = (BXSliderButton)panel.Controls[1];
				Call(header, "OnClick", EventArgs.Empty);
				// The accordion: the chosen planroom opens, the others close to their headers.
				Assert.Same(panel, room);
				Assert.Equal(150, panel.Height);
				Assert.Equal(header.Height, other.Height);
			}
		}

		class PlanWidget : BXPlanWidget
		{
			/// <summary>
			/// Exposes the protected BreakString with a Graphics from the widget itself, so the
			/// test measures with the same font and device.
			/// </summary>
			public string[] Break(string text)
			{
				using (Graphics g = CreateGraphics())
					return BreakString(g, text);
			}
		}

		[Fact]
		public void PlanWidget_BreaksAtTheLastSpaceThatFitsAndHitTestsItsButtons()
		{
			using (Form form = new Form())
			{
				PlanWidget plan = new PlanWidget();
				plan.Width = 536;
				form.Controls.Add(plan);
				plan.PlanPath = "/nonexistent/A-101.tif";
				Assert.False(plan.IsChecked);
				string chosen = null;
				plan.ProjectChosen += (s, e, what) => chosen = what;
				// col4 = 536 - 150: buttons 24 pixels apart from 392, the title from 44 to 386.
				Call(plan, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 392 + 3 * 24 + 8, 10, 0));
				Assert.Equal("Delete:/nonexistent/A-101.tif", chosen);
				// x = 100 lies inside the title span, which must report View.
				Call(plan, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 100, 10, 0));
				Assert.Equal("View:/nonexistent/A-101.tif", chosen);

				string text = "";
				// Forty words, each followed by a space, are far wider than one line, so the text
				// must break.
				for (int i = 0; i < 40; i++)
					text += "word" + i + " ";
				string[] lines = plan.Break(text);
				using (Graphics g = plan.CreateGraphics())
				{
					// 342 is the title span, 386 - 44: the first line must fit, and adding the
					// next word must not, so the break falls at the last space that fits.
					Assert.True(g.MeasureString(lines[0], plan.Font).Width < 342);
					Assert.True(g.MeasureString(lines[0] + " " + lines[1].Trim().Split(' ')[0], plan.Font).Width >= 342);
				}
				// Joining the two lines must give back the text exactly, so no space or character
				// is dropped at the break and nothing spills onto a third line.
				Assert.Equal(text, lines[0] + lines[1]);
			}
		}

		[Fact]
		public void RulerPanel_SpacesItsTicsOverTheWholeWidth()
		{
			using (Form form = new Form())
			{
				RulerPanel ruler = new RulerPanel();
				ruler.Size = new Size(500, 24);
				form.Controls.Add(ruler);
				// Eleven steps over 99 units make the old per-unit spacing (5 pixels) and the true
				// one (500 / 99) differ by about 5 pixels near the right end.
				ruler.Set(0, 99, 1);
				Bitmap b = Draw(ruler);
				Color tic = Color.FromArgb(44, 117, 44);
				// Tic 98 lies at 98 * 500 / 99 = 494.9, not at 98 * 5 = 490.
				Assert.True(b.GetPixel(494, 12).ToArgb() == tic.ToArgb() || b.GetPixel(495, 12).ToArgb() == tic.ToArgb());
				Assert.NotEqual(tic.ToArgb(), b.GetPixel(490, 12).ToArgb());
			}
		}

		class DrawRect : BXDrawRect
		{
			public DrawRect() : base(1.0) { }
			public void Mouse(string what, int x, int y)
			{
				MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
				// Any word other than down or move is sent as a mouse up.
				if (what == "down") OnMouseDown(e); else if (what == "move") OnMouseMove(e); else OnMouseUp(e);
			}
		}

		class CancelledColorDialog : ColorDialog
		{
			/// <summary>
			/// Returning false makes ShowDialog report Cancel without opening a window.
			/// </summary>
			protected override bool RunDialog(IntPtr hwndOwner) { return false; }
		}

		[Fact]
		public void DrawRect_DragsResizesAndFollowsTheZoom()
		{
			using (Form form = new Form())
			{
				RALNEZO.Windows.Forms.PictureBox picture = new RALNEZO.Windows.Forms.PictureBox();
				picture.Size = new Size(400, 300);
				form.Controls.Add(picture);
				DrawRect rect = new DrawRect();
				rect.SetBounds(40, 30, 100, 50);
				picture.Controls.Add(rect);

				// Dragging from (5,5) to (25,15) moves the rectangle by (20,10), from (40,30) to
				// (60,40); at zoom 1 the stored relative position matches.
				rect.Mouse("down", 5, 5);
				rect.Mouse("move", 25, 15);
				rect.Mouse("up", 25, 15);
				Assert.Equal(new Point(60, 40), rect.Location);
				Assert.Equal(new Point(60, 40), rect.RelativePostion);
				// Before any resize has stored the ratios, following the zoom keeps the size.
				rect.TranslateLocation(1);
				Assert.Equal(new Size(100, 50), rect.Size);
				// The paint goes to the paint event's graphics: the close glyph is in the drawing.
				using (Bitmap drawn = Draw(rect))
					Assert.NotEqual(drawn.GetPixel(10, 40), drawn.GetPixel(rect.Width - 6, 6));

				// The color menus keep the colors when their dialog is cancelled.
				ColorDialog cancelled = new CancelledColorDialog();
				// Red is preset so that, if a cancelled dialog were still applied, the colors
				// would visibly change.
				cancelled.Color = Color.Red;
				typeof(BXDrawRect).GetField("cd", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(rect, cancelled);
				Color back = rect.BackColor, fore = rect.ForeColor;
				Call(rect, "fontMenu_Click", null, EventArgs.Empty);
				Call(rect, "menuItem2_Click", null, EventArgs.Empty);
				Assert.Equal(back, rect.BackColor);
				Assert.Equal(fore, rect.ForeColor);

				// A press 2 pixels inside the bottom-right corner of the 100 by 50 rectangle
				// resizes instead of moving; +20,+10 gives 120 by 60.
				rect.Mouse("down", 98, 48);
				rect.Mouse("move", 118, 58);
				rect.Mouse("up", 118, 58);
				Assert.Equal(new Size(120, 60), rect.Size);
				// The width ratio is stored against the picture box's display width, compared to
				// six decimal places.
				Assert.Equal(120.0 / picture.DisplayRectangle.Width, rect.WidthRatio, 6);

				picture.Zoom = 2;
				rect.TranslateLocation(2);
				// At zoom 2 the stored relative position (60,40) is doubled to (120,80).
				Assert.Equal(new Point(120, 80), rect.Location);

				BXDrawShape shape = new BXDrawShape(Shapes.Oval, FillState.Filled);
				shape.SetBounds(10, 20, 40, 30);
				string xml = shape.XmlDescription();
				// Fields come out in this fixed order, and with no Text set the shape's name is
				// used as its text.
				Assert.Contains("<Shape>Oval</Shape><Fill>Filled</Fill><Height>30</Height><Width>40</Width><x>10</x><y>20</y>", xml);
				Assert.Contains("<Text>Oval</Text>", xml);
				shape.Text = "A & B <1>";
				// The text is XML-escaped: &, < and > become entities.
				Assert.Contains("<Text>A &amp; B &lt;1&gt;</Text>", shape.XmlDescription());
			}
		}

		[Fact]
		public void PrintDrawPanel_DrawsItsLinesUntilCleared()
		{
			using (Form form = new Form())
			{
				PrintDrawPanel panel = new PrintDrawPanel();
				panel.SetBounds(0, 0, 100, 100);
				panel.ForeColor = Color.Red;
				form.Controls.Add(panel);
				// The form is shown and its messages pumped so the panel is painted on screen
				// before the first read-back.
				form.Show();
				Application.DoEvents();
				// The screen is read back, where the panel shows its lines over the form.
				Func<Color> middle = delegate
				{
					Application.DoEvents();
					using (Bitmap b = new Bitmap(1, 1))
					{
						using (Graphics g = Graphics.FromImage(b))
							g.CopyFromScreen(panel.PointToScreen(new Point(50, 50)), Point.Empty, new Size(1, 1));
						return b.GetPixel(0, 0);
					}
				};
				// The diagonal from (0,0) to (99,99) passes through the sampled pixel (50,50).
				panel.AddLine(new Point(0, 0), new Point(99, 99));
				Assert.Equal(Color.Red.ToArgb(), middle().ToArgb());
				// The lines go to the paint event's graphics, so the panel's own drawing has them too.
				Assert.Equal(Color.Red.ToArgb(), Draw(panel).GetPixel(50, 50).ToArgb());
				panel.ClearLines();
				panel.Refresh();
				// After the lines are cleared and the panel repainted, the same screen pixel must
				// no longer be the line color.
				Assert.NotEqual(Color.Red.ToArgb(), middle().ToArgb());
			}
		}

		[Fact]
		public void PrintSettings_StoresAndReadsBackThePrintSetup()
		{
			PrintSetupOptionState state = new PrintSetupOptionState();
			state.Options = new PrintSetupOptions();
			state.UserInfo = "plotter 2";
			state.OptionsHost = new Form();
			PrintSettings.SavePrintSetup(state);
			// Reading with a null fallback must return a fresh state rebuilt from the saved file.
			PrintSetupOptionState back = PrintSettings.SetPrintSetup(null);
			Assert.NotNull(back.Options);
			Assert.Equal("plotter 2", back.UserInfo);
			// A file that holds other types than the print setup's own is not read.
			state.UserInfo = new System.Collections.ArrayList { "plotter 2" };
			PrintSettings.SavePrintSetup(state);
			// When the file cannot be read, the fallback passed in is handed back as the very same
			// instance.
			Assert.Same(back, PrintSettings.SetPrintSetup(back));
		}

		class MainForm : BXMainFormBase
		{
			public bool Key(Keys keys)
			{
				// The message carries no window handle; only the keys argument matters for the
				// shortcut lookup.
				Message msg = Message.Create(IntPtr.Zero, 0x100, IntPtr.Zero, IntPtr.Zero);
				return ProcessCmdKey(ref msg, keys);
			}
		}

		[Fact]
		public void MainFormBase_HandsKeysOnToMenuShortcuts()
		{
			using (MainForm form = new MainForm())
			{
				bool opened = false;
				MenuItem open = new MenuItem("Open", (s, e) => opened = true, Shortcut.CtrlO);
				form.Menu = new BXMainMenu();
				form.Menu.MenuItems.Add(open);
				// Ctrl+O matches the menu item's CtrlO shortcut, so its click handler runs and the
				// key is reported handled.
				Assert.True(form.Key(Keys.Control | Keys.O));
				Assert.True(opened);
				// A key bound to no menu item is not handled.
				Assert.False(form.Key(Keys.A));
			}
		}

		[Fact]
		public void ThreeStateButton_DrawsItsImageForEachState()
		{
			using (Form form = new Form())
			{
				BX3StateButton button = new BX3StateButton();
				form.Controls.Add(button);
				// Solid blue and red images make each state identifiable from a single pixel.
				Bitmap off = new Bitmap(56, 47), hit = new Bitmap(56, 47);
				using (Graphics g = Graphics.FromImage(off)) g.Clear(Color.Blue);
				using (Graphics g = Graphics.FromImage(hit)) g.Clear(Color.Red);
				button.ImageOff = off;
				button.ImageHit = hit;
				Assert.Equal(Color.Blue.ToArgb(), Draw(button).GetPixel(10, 10).ToArgb());
				// Pressing the button must switch its drawing from ImageOff to ImageHit.
				Call(button, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
				Assert.Equal(Color.Red.ToArgb(), Draw(button).GetPixel(10, 10).ToArgb());
			}
		}
	}
}
