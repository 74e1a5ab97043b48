/*
 * Drives the tour editor through its private members. xUnit makes a new MainFormTests instance for
 * every fact, so each test gets a fresh MainForm and a unique temp folder holding a map, two
 * photos and a text file, and disposes both afterwards. Helpers read and write fields by name,
 * invoke handlers, move the real cursor for map clicks, and answer modal dialogs from a one-shot
 * timer that is armed before the blocking call. The other classes check the output settings
 * dialog, the viewer page writer and the point record format, and they reuse the Dialog helper and
 * AnswerNextDialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VirtualTourCreator.Tests
{
    /// <summary>
    /// Drives MainForm as Program.Main creates it; its private handlers and fields are reached by reflection.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// Only private instance members match. For a static member or a misspelt name, GetField
        /// returns null, and Get or Set then throws NullReferenceException.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        protected readonly MainForm form = new MainForm();
        /// <summary>
        /// A GUID in N format (32 hex digits) makes the folder name unique. CreateDirectory returns
        /// its info, so FullName is the absolute path.
        /// </summary>
        protected readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "vtc-" + Guid.NewGuid().ToString("N"))).FullName;
        protected readonly string map, photo1, photo2;

        public MainFormTests()
        {
            // The folder ends up holding map.png, a.jpg, b.jpeg and notes.txt. The listing test
            // expects only the two JPEG names, so the PNG and the text file check the filter.
            map = SaveImage("map.png", 200, 100, ImageFormat.Png);
            photo1 = SaveImage("a.jpg", 64, 32, ImageFormat.Jpeg);
            photo2 = SaveImage("b.jpeg", 64, 32, ImageFormat.Jpeg);
            File.WriteAllText(Path.Combine(dir, "notes.txt"), "");
            // DoEvents lets the shown form create its handles and handle its pending startup
            // messages before any handler is invoked.
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            // The recursive delete also removes any tour folders and VTC files that a test wrote
            // into the folder.
            form.Dispose();
            Directory.Delete(dir, true);
        }

        string SaveImage(string name, int width, int height, ImageFormat format)
        {
            string path = Path.Combine(dir, name);
            // Only the size and format of these images matter to the tests, so a solid fill is
            // enough.
            using (var bmp = new Bitmap(width, height))
            {
                using (var g = Graphics.FromImage(bmp)) g.Clear(Color.SteelBlue);
                bmp.Save(path, format);
            }
            return path;
        }

        protected T Get<T>(string field) => (T)typeof(MainForm).GetField(field, Private).GetValue(form);
        protected void Set(string field, object value) => typeof(MainForm).GetField(field, Private).SetValue(form, value);
        /// <summary>
        /// Picks the single private method matching both name and argument count, which is how
        /// addPoint(VTCPoint) and the four-argument addPoint are told apart. Single throws if two
        /// overloads share a count. Exceptions thrown by the target arrive wrapped in
        /// TargetInvocationException.
        /// </summary>
        protected object Call(string method, params object[] args) =>
            typeof(MainForm).GetMethods(Private).Single(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(form, args);
        /// <summary>
        /// The form is passed as sender with EventArgs.Empty. Pnt_Click, which takes
        /// MouseEventArgs, is called through Call instead.
        /// </summary>
        protected void Click(string handler) => Call(handler, form, EventArgs.Empty);
        internal List<VTCPoint> Points => Get<List<VTCPoint>>("points");
        protected List<PictureBox> Markers => Get<List<PictureBox>>("pointDisps");
        /// <summary>
        /// Runs the flicker tick handler once before reading tbHints, because the tests expect that
        /// tick to refresh the hint box for the current step.
        /// </summary>
        protected string Hint { get { Click("TMFlicker_Tick"); return Get<TextBox>("tbHints").Text; } }
        /// <summary>
        /// The tests use entry 10 before any map is chosen, 0 once a map is chosen and 2 while a
        /// marker is being moved.
        /// </summary>
        protected string[] Hints => Get<string[]>("hints");

        /// <summary>Answers the next modal dialog, once it is open, the way the callback clicks it.</summary>
        internal static void AnswerNextDialog(Action<Form> answer)
        {
            // The call that opens a modal dialog blocks inside the dialog's own message loop, so
            // the answer has to be scheduled first. A WinForms Timer ticks on that loop after
            // about 200 ms.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Disposing in the first tick makes the answer run once. The last open modal form
                // is taken as the dialog, and Last throws if none is open yet.
                timer.Dispose();
                answer(Application.OpenForms.Cast<Form>().Last(f => f.Modal));
            };
            timer.Start();
        }

        protected void AnswerFileDialog(string dialogField, string path)
        {
            // Presets the file name on the form's own dialog field, so accepting the dialog hands
            // back this path.
            Get<FileDialog>(dialogField).FileName = path;
            // This needs the modal form to have an AcceptButton set.
            AnswerNextDialog(d => d.AcceptButton.PerformClick());
        }

        /// <summary>A map click at (x, y) in PBBG's own pixels: the handler reads the real mouse position.</summary>
        protected void ClickMap(int x, int y)
        {
            // Turns PBBG client pixels into screen coordinates. At a bgRate of 2, a click at (120,
            // 60) is stored as the map point (60, 30).
            Cursor.Position = Get<PictureBox>("PBBG").PointToScreen(new Point(x, y));
            Click("PBBG_Click");
        }

        protected void SelectPhoto(string path)
        {
            // The folder is set first so that the selection handler, raised by the lines below,
            // can find the photo by folder and name.
            Get<TextBox>("TBFolder").Text = Path.GetDirectoryName(path);
            var list = Get<ListBox>("LBFiles");
            list.Items.Add(Path.GetFileName(path));
            // Selecting the newly added last item raises the selection change. That writes the
            // preview page and arms placement mode 1.
            list.SelectedIndex = list.Items.Count - 1;
        }

        [Fact]
        public void Start_offers_ten_marker_icons_with_icon_1_checked_and_asks_for_a_map()
        {
            var buttons = Get<RadioButton[]>("icoButtons");
            Assert.Equal(10, Get<FlowLayoutPanel>("FLIcons").Controls.OfType<RadioButton>().Count());
            // Exactly one of the ten buttons is checked at start, and it is index 1, not index 0.
            Assert.Equal(new[] { 1 }, Enumerable.Range(0, 10).Where(i => buttons[i].Checked));
            Assert.Equal(Hints[10], Hint);
        }

        [Fact]
        public void Choose_map_shows_the_image_at_scale_1_and_moves_to_the_photo_step()
        {
            // The slider starts at 10 so the test can prove that choosing a map resets it to 0,
            // where the picture box matches the 200×100 image.
            Get<TrackBar>("TBMapScale").Value = 10;
            AnswerFileDialog("dlgOpenBG", map);
            Click("btOpenMap_Click");

            var pbbg = Get<PictureBox>("PBBG");
            Assert.Equal(new Size(200, 100), pbbg.Image.Size);
            Assert.Equal(new Size(200, 100), pbbg.Size);
            Assert.Equal(0, Get<TrackBar>("TBMapScale").Value);
            Assert.Equal(Hints[0], Hint);
        }

        [Fact]
        public void Zoom_scales_map_and_markers_by_two_to_the_power_of_value_over_10()
        {
            Call("setMapPicture", map);
            Call("addPoint", new VTCPoint { X = 100, Y = 40, iconIdx = 1 });
            var slider = Get<TrackBar>("TBMapScale");
            var pbbg = Get<PictureBox>("PBBG");
            // Each pair is a slider value and its expected rate 2^(value/10): 10 gives 2, -10
            // gives 0.5, -30 gives 0.125, and 0 returns to 1.
            foreach (var (value, expected) in new[] { (10, 2.0), (-10, 0.5), (-30, 0.125), (0, 1.0) })
            {
                slider.Value = value;
                Click("TBMapScale_Scroll");
                double rate = Get<double>("bgRate");
                Assert.Equal(expected, rate, 6);
                Assert.Equal((int)Math.Ceiling(200 * rate), pbbg.Width);
                // Markers are centred on their point: the scaled X minus half the marker width,
                // using integer halving and truncation. At rate 0.5, point X 100 gives 50 minus
                // half the width.
                Assert.Equal((int)(100 * rate - Markers[0].Width / 2), Markers[0].Left);
                Assert.Equal((int)(40 * rate - Markers[0].Height / 2), Markers[0].Top);
            }
        }

        [Fact]
        public void Choose_photos_lists_the_folders_jpg_and_jpeg_files_and_selects_the_picked_one()
        {
            AnswerFileDialog("dlgOpenPanopic", photo2);
            Click("BTPickFolder_Click");

            var list = Get<ListBox>("LBFiles");
            // Sorting makes the check independent of the order in which the folder is enumerated.
            Assert.Equal(new[] { "a.jpg", "b.jpeg" }, list.Items.Cast<string>().OrderBy(n => n));
            Assert.Equal("b.jpeg", list.SelectedItem);
            Assert.Equal(dir, Get<TextBox>("TBFolder").Text);
        }

        [Fact]
        public void Selecting_a_photo_writes_its_preview_page_and_arms_placement()
        {
            // Deleting the temp preview page first proves that the selection writes a new one.
            File.Delete(VTCLib.getVtcTmpHtmlPath());
            SelectPhoto(photo1);

            string page = File.ReadAllText(VTCLib.getVtcTmpHtmlPath());
            Assert.Contains(Convert.ToBase64String(File.ReadAllBytes(photo1)), page);
            Assert.Equal(1, Get<int>("mode"));
        }

        [Fact]
        public void Without_the_WebView2_runtime_the_preview_panel_offers_the_browser_and_the_download()
        {
            SelectPhoto(photo1);

            // With no WebView2 runtime, the fallback panel is shown instead of the browser
            // control, and it displays the path of the temp source file.
            Assert.True(Get<Panel>("pnNoRuntime").Visible);
            Assert.False(Get<Control>("webView21").Visible);
            Assert.Equal(Get<string>("tmpSrcPath"), Get<TextBox>("tbPreviewSrcFile").Text);
            Assert.True(File.Exists(Get<string>("tmpSrcPath")));
        }

        [Fact]
        public void A_map_click_places_the_photo_with_the_checked_icon_and_selects_it_blinking()
        {
            Call("setMapPicture", map);
            Get<TrackBar>("TBMapScale").Value = 10;
            Click("TBMapScale_Scroll");
            SelectPhoto(photo1);
            Get<RadioButton[]>("icoButtons")[3].Checked = true;
            ClickMap(120, 60);

            var p = Assert.Single(Points);
            // Points are stored unscaled as longs: (120, 60) divided by the rate 2.
            Assert.Equal((60L, 30L, 3), (p.X, p.Y, p.iconIdx));
            Assert.Equal(Get<string>("tmpSrcPath"), p.filePath);
            Assert.Equal(0, Get<int>("pntCursor"));
            Assert.Equal(0, Get<int>("mode"));
            // The live timer may already have ticked; of two ticks, one paints and one clears.
            Click("TMFlicker_Tick");
            var first = Markers[0].BackColor;
            Click("TMFlicker_Tick");
            // Ordering by alpha puts Transparent (alpha 0) before White (alpha 255), whichever of
            // the two ticks painted.
            Assert.Equal(new[] { Color.Transparent, Color.White }, new[] { first, Markers[0].BackColor }.OrderBy(c => c.A));
        }

        [Fact]
        public void An_icon_button_sets_the_icon_of_the_selected_marker_only()
        {
            Call("setMapPicture", map);
            // Each added point becomes the selected one. Button 5 therefore changes only the
            // second point, and the first keeps icon 1.
            Call("addPoint", 10, 10, photo1, 1);
            Call("addPoint", 50, 50, photo2, 1);
            var buttons = Get<RadioButton[]>("icoButtons");
            buttons[5].PerformClick();
            // With no selection (cursor -1), an icon button changes only the checked icon that
            // icoIdxSelected reports, and no point.
            Set("pntCursor", -1);
            buttons[7].PerformClick();

            Assert.Equal(new[] { 1, 5 }, Points.Select(p => p.iconIdx));
            Assert.Equal(7, Call("icoIdxSelected"));
        }

        [Fact]
        public void A_marker_is_selected_by_click_and_its_menu_moves_previews_and_removes_it()
        {
            Call("setMapPicture", map);
            Call("addPoint", 10, 10, photo1, 4);
            Call("addPoint", 50, 50, photo2, 6);
            var buttons = Get<RadioButton[]>("icoButtons");

            // A left click selects the marker and checks the button of its icon, 4.
            Call("Pnt_Click", Markers[0], new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.Equal(0, Get<int>("pntCursor"));
            Assert.True(buttons[4].Checked);

            // A right click opens the marker's context menu. It is closed at once so its items can
            // be driven directly through their handlers.
            Call("Pnt_Click", Markers[0], new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            Assert.True(Get<ContextMenuStrip>("cmsIcon").Visible);
            Get<ContextMenuStrip>("cmsIcon").Close();

            // Move waits for the next map click. At the default rate 1, the new position is the
            // clicked pixels unchanged.
            Click("CMSIconMove_Click");
            Assert.Equal(Hints[2], Hint);
            ClickMap(150, 80);
            Assert.Equal((150L, 80L), (Points[0].X, Points[0].Y));

            Click("CMSPreview_Click");
            Assert.Equal(photo1, Get<TextBox>("tbPreviewSrcFile").Text);

            PictureBox removed = Markers[0];
            // Deleting the selected marker removes its point, disposes its PictureBox, leaves
            // photo2's point as the only one and clears the selection to -1.
            Click("CMSIconDel_Click");
            Assert.Equal(photo2, Assert.Single(Points).filePath);
            Assert.Single(Markers);
            Assert.True(removed.IsDisposed);
            Assert.Equal(-1, Get<int>("pntCursor"));
        }

        [Fact]
        public void The_hint_follows_the_step()
        {
            Assert.Equal(Hints[10], Hint);
            Call("setMapPicture", map);
            Assert.Equal("マップ上に置きたい全天球画像を選択してください。", Hint);
            SelectPhoto(photo1);
            Assert.Equal("この全天球画像を置く場所をクリックしてください。", Hint);
            // The map click places the photo and selects the new marker, which Move then uses as
            // its target.
            ClickMap(5, 5);
            Click("CMSIconMove_Click");
            Assert.Equal("移動先をクリックしてください。", Hint);
        }

        [Fact]
        public void Save_and_open_bring_back_map_scale_and_every_marker()
        {
            Call("setMapPicture", map);
            Call("addPoint", 10, 20, photo1, 0);
            Call("addPoint", 150, 90, photo2, 9);
            // Saved at rate 0.5, so the reload below has to bring the slider back to -10 and place
            // the markers at half scale.
            Get<TrackBar>("TBMapScale").Value = -10;
            Click("TBMapScale_Scroll");
            string vtc = Path.Combine(dir, "layout.vtc");
            AnswerFileDialog("dlgSaveVTC", vtc);
            Click("mmSaveToVTCFile_Click");

            // Removing a marker and zeroing the slider change the state, so matching values after
            // opening can only come from the file.
            Click("CMSIconDel_Click");
            Get<TrackBar>("TBMapScale").Value = 0;
            AnswerFileDialog("dlgOpenVTC", vtc);
            Click("mmOpenVTCFile_Click");

            Assert.Equal(map, Get<string>("bgPath"));
            Assert.Equal(-10, Get<TrackBar>("TBMapScale").Value);
            // Unscaled coordinates, photo paths and icon indexes all survive the file; only the
            // file names are compared.
            Assert.Equal(new[] { "10,20,a.jpg,0", "150,90,b.jpeg,9" },
                Points.Select(p => p.X + "," + p.Y + "," + Path.GetFileName(p.filePath) + "," + p.iconIdx));
            Assert.Equal(2, Markers.Count);
            // At rate 0.5, the second marker at X 150 sits at 75 minus half its width.
            Assert.Equal((int)(150 * 0.5 - Markers[1].Width / 2), Markers[1].Left);
        }

        [Fact]
        public void A_vtc_file_without_markers_opens_at_its_saved_scale_and_a_short_file_is_ignored()
        {
            Call("setMapPicture", map);
            Get<TrackBar>("TBMapScale").Value = 10;
            string vtc = Path.Combine(dir, "empty.vtc");
            Call("saveToVtcFile", vtc);
            // Going back to 0 through the scroll handler shrinks the map to 200 wide. The 400
            // checked after loading therefore comes from the saved slider value 10.
            Get<TrackBar>("TBMapScale").Value = 0;
            Click("TBMapScale_Scroll");

            Call("loadFromVTCFile", vtc);
            Assert.Equal(400, Get<PictureBox>("PBBG").Width);

            Call("addPoint", 1, 2, photo1, 1);
            string shortFile = Path.Combine(dir, "short.vtc");
            // A file holding only a header, a count and the map path is ignored: the existing
            // single point stays.
            File.WriteAllLines(shortFile, new[] { "VTC File", "1", map });
            Call("loadFromVTCFile", shortFile);
            Assert.Single(Points);
        }

        [Fact]
        public void Create_virtual_tour_exports_into_the_folder_and_layout_chosen_in_the_output_settings()
        {
            Call("setMapPicture", map);
            Get<TrackBar>("TBMapScale").Value = 10;
            Click("TBMapScale_Scroll");
            Call("addPoint", 10, 20, photo1, 0);
            Call("addPoint", 90, 40, photo2, 4);
            Call("addPoint", 150, 80, photo1, 7);
            // Answers the settings dialog with the vertical layout and a custom folder, then
            // presses create.
            AnswerNextDialog(d =>
            {
                Dialog.Set(d, "rbVTTypeVertical", "Checked", true);
                Dialog.Set(d, "rbOutputToCustomDir", "Checked", true);
                Dialog.Set(d, "tbOutputTo", "Text", dir);
                Dialog.Click(d, "btExecCreateVT");
            });
            try
            {
                Click("btCreateVT_Click");
            }
            catch (TargetInvocationException e) when (e.InnerException is System.ComponentModel.Win32Exception)
            {
                // Mono cannot shell-open the new folder; the export is written before that.
            }

            // The export makes exactly one folder starting with VT_ inside the chosen folder.
            string tour = Assert.Single(Directory.GetDirectories(dir, "VT_*"));
            string index = File.ReadAllText(Path.Combine(tour, "index.html"));
            Assert.Contains("<body class=\"VTVertical\">", index);
            Assert.Contains("name=\"mapView\" title=\"Map\" src=\"data/map.html\"", index);
            Assert.Contains("name=\"mainView\" title=\"360° View\" src=\"data/default.html\"", index);
            Assert.Contains("<p>", File.ReadAllText(Path.Combine(tour, "data", "default.html")));
            // The exported map image is the map at the current rate 2, so 400 by 200.
            using (var png = new Bitmap(Path.Combine(tour, "data", "map.png")))
            {
                Assert.Equal(new Size(400, 200), png.Size);
            }
            // Each point becomes a circle of radius 16 at its map coordinates times 2, so (90, 40)
            // becomes (180, 80). It links to the page named by its index and opens in the main
            // frame.
            var areas = File.ReadAllLines(Path.Combine(tour, "data", "map.html")).Where(l => l.Contains("<area")).Select(l => l.Trim());
            Assert.Equal(new[]
            {
                "<area shape=\"circle\" coords=\"20,40, 16\" href=\"0.html\" target=\"mainView\" />",
                "<area shape=\"circle\" coords=\"180,80, 16\" href=\"1.html\" target=\"mainView\" />",
                "<area shape=\"circle\" coords=\"300,160, 16\" href=\"2.html\" target=\"mainView\" />",
            }, areas);
            // Page 1.html belongs to the second point, so it embeds photo2.
            Assert.Contains(Convert.ToBase64String(File.ReadAllBytes(photo2)), File.ReadAllText(Path.Combine(tour, "data", "1.html")));
            // There is one page per point plus the default page, the map page and the map image,
            // and nothing else.
            Assert.Equal(new[] { "0.html", "1.html", "2.html", "default.html", "map.html", "map.png" },
                Directory.GetFiles(Path.Combine(tour, "data")).Select(Path.GetFileName).OrderBy(n => n));
        }

        [Fact]
        public void Each_layout_marks_the_index_page_for_its_frame_arrangement()
        {
            Call("setMapPicture", map);
            // Each layout value is exported directly through createVT, with no dialog, into a
            // folder named after it.
            foreach (VTType type in Enum.GetValues(typeof(VTType)))
            {
                string tour = Path.Combine(dir, type.ToString());
                Call("createVT", tour, type);
                string index = File.ReadAllText(Path.Combine(tour, "index.html"));
                Assert.Contains("<body class=\"" + type + "\">", index);
            }
            // The mixed page also carries the vertical rule, and it switches to a column only in
            // portrait orientation.
            string css = File.ReadAllText(Path.Combine(dir, "VTMixed", "index.html"));
            Assert.Contains(".VTVertical { flex-direction: column; }", css);
            Assert.Contains("@media (orientation: portrait) { .VTMixed { flex-direction: column; } }", css);
        }

        [Fact]
        public void Closing_the_output_settings_without_create_exports_nothing()
        {
            Call("setMapPicture", map);
            // Closing the dialog without pressing create must leave no subfolder in the test
            // folder.
            AnswerNextDialog(d => d.Close());
            Click("btCreateVT_Click");
            Assert.Empty(Directory.GetDirectories(dir));
        }

        [Fact]
        public void RemovePoint_past_the_end_removes_nothing()
        {
            Call("setMapPicture", map);
            Call("addPoint", 1, 2, photo1, 1);
            // Index 1 is one past the last point. The call changes neither list and throws
            // nothing.
            Call("removePoint", 1);
            Assert.Single(Points);
            Assert.Single(Markers);
        }

        [Fact]
        public void Help_opens_again_after_it_is_closed()
        {
            Click("tsHelp_Click");
            var help = Get<FormHELP>("formHelp");
            Assert.True(help.Visible);
            // The close is turned into a hide, so the same undisposed instance is shown again by
            // the next click. The test disposes it itself at the end.
            help.Close();
            Assert.False(help.Visible);
            Assert.False(help.IsDisposed);
            Click("tsHelp_Click");
            Assert.True(help.Visible);
            help.Dispose();
        }

        [Fact]
        public void Quit_closes_the_window_and_closing_deletes_the_temp_preview_page()
        {
            SelectPhoto(photo1);
            Assert.True(File.Exists(VTCLib.getVtcTmpHtmlPath()));
            // Quit closes the main window, and closing deletes the temp preview page that the
            // selection above wrote.
            Click("mmQuit_Click");
            Assert.False(form.Visible);
            Assert.False(File.Exists(VTCLib.getVtcTmpHtmlPath()));
        }
    }

    /// <summary>Reaches a form's private controls by name.</summary>
    static class Dialog
    {
        /// <summary>
        /// Searches nested controls as well. Single throws unless exactly one control has the name.
        /// </summary>
        static Control Find(Form form, string name) => form.Controls.Find(name, true).Single();
        internal static void Set(Form form, string name, string property, object value)
        {
            Control control = Find(form, name);
            // The property is looked up by name on the control's runtime type. A misspelt property
            // makes GetProperty return null and SetValue throw.
            control.GetType().GetProperty(property).SetValue(control, value);
        }
        internal static void Click(Form form, string name) => ((Button)Find(form, name)).PerformClick();
    }

    public class FormBuildSettingsTests
    {
        /// <summary>
        /// Checks one output radio button, fills the folder box and presses create. The result is
        /// outputInfo, which is null when creation was refused.
        /// </summary>
        static VTInfo Create(FormBuildSettings form, string output, string customDir = "")
        {
            Dialog.Set(form, output, "Checked", true);
            Dialog.Set(form, "tbOutputTo", "Text", customDir);
            Dialog.Click(form, "btExecCreateVT");
            return form.outputInfo;
        }

        [Fact]
        public void The_output_goes_to_a_new_VT_folder_under_documents_desktop_or_the_chosen_folder()
        {
            string custom = Path.GetTempPath();
            var cases = new[]
            {
                ("rbOutputToDocument", Environment.GetFolderPath(Environment.SpecialFolder.Personal)),
                ("rbOutputToDesktop", Environment.GetFolderPath(Environment.SpecialFolder.Desktop)),
                ("rbOutputToCustomDir", custom),
            };
            foreach (var (button, parent) in cases)
            {
                using (var form = new FormBuildSettings())
                {
                    form.Show();
                    VTInfo info = Create(form, button, custom);
                    // Expects a new VT_ name with 14 digits directly under the parent, joined with
                    // a backslash, whatever the folder box holds for the documents and desktop
                    // choices.
                    Assert.Matches("^" + System.Text.RegularExpressions.Regex.Escape(parent + "\\VT_") + "[0-9]{14}$", info.destDir);
                    Assert.Equal(VTType.VTHorizontal, info.vtType);
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
            }
        }

        [Fact]
        public void A_chosen_folder_that_has_gone_keeps_the_dialog_open_with_a_warning()
        {
            using (var form = new FormBuildSettings())
            {
                form.Show();
                string warning = null;
                // The missing folder makes the dialog show a message box. Its caption is recorded,
                // and the box is closed from the timer.
                MainFormTests.AnswerNextDialog(d => { warning = d.Text; d.Close(); });
                Assert.Null(Create(form, "rbOutputToCustomDir", Path.Combine(Path.GetTempPath(), "gone-" + Guid.NewGuid().ToString("N"))));
                Assert.Equal("出力先エラー", warning);
                Assert.True(form.Visible);
            }
        }
    }

    public class VTCLibTests
    {
        [Fact]
        public void The_viewer_page_holds_the_title_and_the_photos_exact_Base64_and_a_missing_photo_writes_nothing()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "vtc-" + Guid.NewGuid().ToString("N"))).FullName;
            string photo = Path.Combine(dir, "p.jpg"), page = Path.Combine(dir, "p.html"), none = Path.Combine(dir, "none.html");
            // The content only has to round-trip through Base64, so a few bytes are enough.
            File.WriteAllBytes(photo, new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3, 0xFF, 0xD9 });

            Assert.True(VTCLib.file2PPPL(photo, page, "部屋A"));
            string html = File.ReadAllText(page);
            Assert.Contains("<title>部屋A</title>", html);
            // The photo is embedded as a quoted JPEG data URI holding the file's exact Base64.
            Assert.Contains("\"data:image/jpeg;base64," + Convert.ToBase64String(File.ReadAllBytes(photo)) + "\"", html);
            Assert.StartsWith("<!DOCTYPE html>", html);
            Assert.EndsWith("</html>", html.TrimEnd());

            // A missing source photo returns false and creates no page file.
            Assert.False(VTCLib.file2PPPL(Path.Combine(dir, "missing.jpg"), none, "x"));
            Assert.False(File.Exists(none));
            Directory.Delete(dir, true);
        }
    }

    public class VTCPointTests
    {
        [Fact]
        public void Records_round_trip_and_short_or_bad_fields_of_older_files_keep_the_current_values()
        {
            var saved = new VTCPoint { X = 12, Y = -3, filePath = @"C:\p\a.jpg", iconIdx = 4, customIconPath = "*" };
            var read = new VTCPoint();
            // A record written by toVTCFileRecordStr reads back every field, including the
            // negative Y and the custom icon path.
            read.setVTCFileRecord(saved.toVTCFileRecordStr());
            Assert.Equal((12L, -3L, @"C:\p\a.jpg", 4, "*"), (read.X, read.Y, read.filePath, read.iconIdx, read.customIconPath));

            // Fields are separated by tabs. A record with only X and Y updates those two and keeps
            // the path and icon already held.
            read.setVTCFileRecord("7\t8");
            Assert.Equal((7L, 8L, @"C:\p\a.jpg", 4), (read.X, read.Y, read.filePath, read.iconIdx));
            // An unparsable number leaves its field unchanged (X stays 7, the icon stays 4), while
            // the valid Y and the path are taken.
            read.setVTCFileRecord("x\t9\tb.jpg\ty");
            Assert.Equal((7L, 9L, "b.jpg", 4), (read.X, read.Y, read.filePath, read.iconIdx));
        }
    }
}
