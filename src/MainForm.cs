/*
 * Lets the user place panoramic JPEG images as markers on a map picture, rescale the map, save or
 * reload the layout as a line-based .vtc text file, and export a static HTML tour. Placed images
 * live in `points`, and `pointDisps` holds their marker PictureBoxes at the same indexes. The
 * selected index `pntCursor` and the click mode `mode` decide what a click on the map does. The
 * flicker timer runs continuously, refreshing the hint text and blinking the selected marker.
 * Previews go to the WebView2 control when its runtime is available, and to a fallback panel
 * otherwise.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using VirtualTourCreator.Properties;

namespace VirtualTourCreator
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Map positions are stored in unscaled map-image pixels; screen positions are derived from
        /// them by multiplying with `bgRate`.
        /// </summary>
        List<VTCPoint> points = new List<VTCPoint>();
        /// <summary>
        /// Kept parallel to `points`: entry i is the marker for point i, so every add and remove
        /// must touch both lists together.
        /// </summary>
        List<PictureBox> pointDisps = new List<PictureBox>();
        /// <summary>
        /// Current zoom factor, 2^(TBMapScale.Value/10), set by `refreshView`.
        /// </summary>
        double bgRate = 1.0;
        string bgPath = "";
        /// <summary>
        /// Index of the selected point, or -1 for none; it drives blinking, icon editing and the
        /// context-menu actions.
        /// </summary>
        int pntCursor = -1;
        /// <summary>
        /// 0 = idle, 1 = next map click places the chosen image, 2 = next map click moves the
        /// selected point; the value also indexes `hints`.
        /// </summary>
        int mode = 0;
        /// <summary>
        /// Full path of the image chosen in the file list, which a mode-1 map click places.
        /// </summary>
        string tmpSrcPath = "";
        FormHELP formHelp = new FormHELP();
        /// <summary>
        /// Indexed by `mode` (0–2), with index 10 used while no map is loaded; entries 3–9 are
        /// empty.
        /// </summary>
        string[] hints = {
            "マップ上に置きたい全天球画像を選択してください。",
            "この全天球画像を置く場所をクリックしてください。",
            "移動先をクリックしてください。"
            ,""
            ,""
            ,""
            ,""
            ,""
            ,""
            ,""
            ,"まずは天球画像を置いていくためのマップ画像を選択してください。"
        };
        private static string WEBVIEW2_URI =
            "https://developer.microsoft.com/ja-jp/microsoft-edge/webview2/#download-section";
        /// <summary>
        /// Alternates the blink colour between white and black; it toggles only on ticks that
        /// paint.
        /// </summary>
        bool flgBW = true;
        /// <summary>
        /// Set by `initPreviewer` once the WebView2 core has started; it decides between the
        /// embedded preview and the fallback panel.
        /// </summary>
        bool webview2Enabled = false;

        private RadioButton[] icoButtons;
        /// <summary>
        /// Alternates timer ticks between painting the selected marker and clearing all marker
        /// backgrounds.
        /// </summary>
        private bool flgFlick = false;

        //-----------------
        public MainForm()
        {
            InitializeComponent();
        }

        //--------------------
        private void btOpenMap_Click(object sender, EventArgs e)
        {
            if (dlgOpenBG.ShowDialog() == DialogResult.OK)
            {
                setMapPicture(dlgOpenBG.FileName);
            }
        }

        //---------------------------------
        private void setMapPicture(string path)
        {
            if (File.Exists(path))
            {
                // `bgPath` is set only when the file exists, so a missing map leaves the previous
                // map and path in place.
                bgPath = path;
                PBBG.Load(path);
                // Resetting the scale to 0 gives a zoom factor of 2^0 = 1, so a new map first
                // appears at its natural size.
                TBMapScale.Value = 0;
                refreshView();
            }
        }

        //--------------------------------
        private void BTPickFolder_Click(object sender, EventArgs e)
        {
            if (dlgOpenPanopic.ShowDialog() == DialogResult.OK)
            {
                string srcPath = dlgOpenPanopic.FileName;
                string srcName = Path.GetFileName(srcPath);
                TBFolder.Text = Path.GetDirectoryName(srcPath);
                LBFiles.Items.Clear();
                // The pattern `*.jp*g` picks up both .jpg and .jpeg files from the folder of the
                // chosen image.
                foreach (string path in Directory.GetFiles(TBFolder.Text, "*.jp*g"))
                {
                    var name = Path.GetFileName(path);
                    LBFiles.Items.Add(name);
                    if(name.Equals(srcName))
                    {
                        // Setting the selection raises `LBFiles_SelectedIndexChanged`, which
                        // switches to placing mode and previews the chosen file.
                        LBFiles.SelectedIndex = LBFiles.Items.Count - 1;
                    }
                }
            }
        }

        //-----------------------------------------
        private void LBFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the file list drops any marker selection, so the timer stops blinking the
            // old point.
            pntCursor = -1;
            if (LBFiles.SelectedIndex >= 0)
            {
                tmpSrcPath = TBFolder.Text + '\\' + LBFiles.SelectedItem.ToString();
                if (File.Exists(tmpSrcPath))
                {
                    // Mode 1 makes the next click on the map place this image.
                    mode = 1;
                    showPreview(tmpSrcPath);
                }
            }
        }

        //------------------------------------
        private void showPreview(string srcPath)
        {
            if (webview2Enabled == false)
            {
                // `initPreviewer` is async void and is not awaited, so the check below sees the
                // flag as it stands at that moment.
                initPreviewer();
            }

            string destPath = VTCLib.getVtcTmpHtmlPath();
            // The preview page is written to the temporary HTML path first; nothing is shown if
            // that conversion reports failure.
            if (VTCLib.file2PPPL(srcPath, destPath, Path.GetFileName(srcPath)))
            {
                if (webview2Enabled == true)
                {
                    pnNoRuntime.Hide();
                    webView21.Show();
                    if (File.Exists(destPath))
                    {
                        if (webView21.Source.Equals(destPath) == false)
                        {
                            webView21.Source = new Uri(destPath);
                        }
                        else
                        {
                            // When the viewer already shows this path, its content has been
                            // rewritten, so it is reloaded instead of navigated.
                            webView21.Reload();
                        }
                    }
                }
                else
                {
                    // Without the runtime, the panel offers to open the same temporary page in an
                    // external browser, and shows the source path.
                    pnNoRuntime.Show();
                    webView21.Hide();
                    tbPreviewSrcFile.Text = srcPath;
                }
            }
        }

        //--------------------
        private void refreshView()
        {
            if (PBBG.Image == null)
            {
                return;
            }
            // e^(ln2·v/10) = 2^(v/10); the slider runs from -30 upward, so v=-30 gives 0.125,
            // v=-10 gives 0.5 and v=0 gives 1.
            bgRate = Math.Exp(Math.Log(2.0) * TBMapScale.Value / 10.0);
            // With v=-10, a 1000×600 image is shown at 500×300; Ceiling keeps a fractional size
            // from shrinking by a pixel.
            PBBG.Width = (int)(Math.Ceiling(PBBG.Image.Width * bgRate));
            PBBG.Height = (int)(Math.Ceiling(PBBG.Image.Height * bgRate));
            for (int t = 0; t < points.Count; t++)
            {
                pointDisps[t].Image = ilIcons.Images[points[t].iconIdx];
                pointDisps[t].BackColor = System.Drawing.Color.Transparent;
                // Subtracting half the icon size centres the marker on the point: X=500 at rate
                // 0.5 with a 32 px icon gives Left = 250 - 16 = 234.
                pointDisps[t].Left = (int)(points[t].X * bgRate - pointDisps[t].Width / 2);
                pointDisps[t].Top = (int)(points[t].Y * bgRate - pointDisps[t].Height / 2);
            }
        }

        private void TBMapScale_Scroll(object sender, EventArgs e)
        {
            refreshView();
        }
        private void button2_Click(object sender, EventArgs e)
        {
        }

        //----------------------------------
        private void addPoint(VTCPoint point)
        {
            points.Add(point);
            PictureBox newPic = new PictureBox();
            newPic.SizeMode = PictureBoxSizeMode.AutoSize;
            newPic.Click += new EventHandler(Pnt_Click);
            // Parenting the marker to the map picture makes it move with the map inside the
            // scrolling panel, and lets its own Click handler take the clicks.
            newPic.Parent = PBBG;
            pointDisps.Add(newPic);
            newPic.Refresh();
            refreshView();
        }

        //----------------------------------
        private void addPoint(int nX, int nY, string nPath, int nIconIdx)
        {
            VTCPoint pnt = new VTCPoint();
            pnt.X = nX;
            pnt.Y = nY;
            pnt.iconIdx = nIconIdx;
            pnt.filePath = nPath;
            addPoint(pnt);
            // The new point becomes selected, so it starts blinking and the icon buttons edit it.
            pntCursor = points.Count - 1;
        }

        //-------------------------
        private void removePoint(int idx)
        {
            if (points.Count <= idx)
            {
                return;
            }
            if (pointDisps.Count <= idx)
            {
                return;
            }

            // Disposing the marker removes it from the map; both lists are trimmed at the same
            // index to keep them aligned, and callers reset `pntCursor` themselves.
            pointDisps[idx].Dispose();
            points.RemoveAt(idx);
            pointDisps.RemoveAt(idx);
        }

        //------------------------------
        private void PBBG_Click(object sender, EventArgs e)
        {
            var pos = PBBG.PointToClient(Control.MousePosition);
            // The click is divided by the zoom factor to store unscaled map pixels: a click at
            // (250,100) at rate 0.5 stores (500,200).
            Point ptnp = new Point((int)(pos.X / bgRate), (int)(pos.Y / bgRate));
            if (mode == 1)
            {
                addPoint(ptnp.X, ptnp.Y, tmpSrcPath, icoIdxSelected());
                mode = 0;
            }
            else if (mode == 2)
            {
                if (pntCursor >= 0)
                {
                    points[pntCursor].X = ptnp.X;
                    points[pntCursor].Y = ptnp.Y;
                    refreshView();
                }
                // Moving is one-shot; after the click the form returns to idle.
                mode = 0;
            }
            else
            {
                // An idle click on empty map clears the selection.
                pntCursor = -1;
            }
        }


        //--------------------------
        private void saveToVtcFile(string destPath)
        {
            List<string> lines = new List<string>();
            // File layout: a header line, a format number, the map path, the slider value, then
            // one record line per point.
            lines.Add("VTC File");
            lines.Add("1");
            lines.Add(bgPath);
            lines.Add(TBMapScale.Value.ToString());
            foreach (VTCPoint p in points)
            {
                lines.Add(p.toVTCFileRecordStr());
            }
            File.WriteAllLines(destPath, lines.ToArray());
        }

        //-------------------------
        private void loadFromVTCFile(string srcPath)
        {
            List<string> lines = File.ReadAllLines(srcPath).ToList();
            // Fewer than four lines means there is no map path and scale, and the current layout
            // is left untouched.
            if (lines.Count < 4)
            {
                return;
            }

            while (pointDisps.Count > 0)
            {
                // Removing index 0 repeatedly empties both parallel lists before the loaded points
                // are added.
                removePoint(0);
            }
            pntCursor = -1;
            // `setMapPicture` resets the slider to 0; the saved value read next overrides it.
            setMapPicture(lines[2]);
            int val;
            if (int.TryParse(lines[3], out val))
            {
                TBMapScale.Value = val;
                refreshView();
            }

            for (int i = 4; i < lines.Count; i++)
            {
                VTCPoint point = new VTCPoint();
                point.setVTCFileRecord(lines[i]);
                // This overload does not select the point, so the layout loads with nothing
                // selected.
                addPoint(point);
            }
        }

        //--------------------
        private void MainForm_Load(object sender, EventArgs e)
        {
            //init panel
            icoButtons = new RadioButton[ilIcons.Images.Count];
            for (int i = 0; i < ilIcons.Images.Count; i++)
            {
                // Button-styled radio buttons placed in the same flow panel behave as one
                // exclusive group, so at most one icon is checked.
                RadioButton btn = new RadioButton();
                btn.Appearance = Appearance.Button;
                btn.AutoSize = true;
                btn.Image = ilIcons.Images[i];
                btn.Click += new EventHandler(IcoBtn_Click);
                btn.Parent = FLIcons;
                icoButtons[i] = btn;
            }
            // Icon 1 is the default for new points.
            icoButtons[1].Checked = true;

            initPreviewer();
        }

        //-------------------------
        private async void initPreviewer()
        {
            try
            {
                await webView21.EnsureCoreWebView2Async();
                webview2Enabled = true;
            }
            catch (Microsoft.Web.WebView2.Core.WebView2RuntimeNotFoundException)
            {
                // Only a missing runtime is caught; the form then falls back to the no-runtime
                // panel on preview.
                webview2Enabled = false;
            }
        }

        //----------------------------
        private int icoIdxSelected()
        {
            for (int i = 0; i < ilIcons.Images.Count; i++)
            {
                if (icoButtons[i].Checked)
                {
                    return i;
                }
            }
            // -1 means no icon button is checked.
            return -1;
        }
        //---------------------
        private void IcoBtn_Click(object sender, EventArgs e)
        {
            if (pntCursor >= 0)
            {
                // Picking an icon while a point is selected changes that point's icon right away.
                points[pntCursor].iconIdx = icoIdxSelected();
                refreshView();
            }
        }

        //--------------------------------------
        private void Pnt_Click(object sender, EventArgs e)
        {
            // The handler needs the mouse button, so a Click that does not carry MouseEventArgs is
            // ignored.
            if (!(e is MouseEventArgs))
            {
                return;
            }

            MouseEventArgs mea = (MouseEventArgs)e;
            for (int i = 0; i < pointDisps.Count; i++)
            {
                // The clicked marker is found by reference, and its index in `pointDisps` is also
                // its index in `points`.
                if (sender == pointDisps[i])
                {
                    pntCursor = i;

                    if (points[i].iconIdx >= 0)
                    {
                        // The icon buttons are synced to the clicked point so they show, and can
                        // change, its current icon.
                        icoButtons[points[i].iconIdx].Checked = true;
                        icoButtons[points[i].iconIdx].Focus();
                    }
                    if (mea.Button == MouseButtons.Right)
                    {
                        // A right click also opens the move, preview and delete menu at the cursor
                        // for the point just selected.
                        cmsIcon.Show(System.Windows.Forms.Control.MousePosition);
                    }
                    return;
                }
            }
            pntCursor = -1;
        }

        void button3_Click(object sender, EventArgs e)
        {
        }

        //----------------------------------
        private void CMSIconMove_Click(object sender, EventArgs e)
        {
            // The next map click moves the point that was selected when the menu opened.
            mode = 2;
        }

        //---------------------------------
        private void CMSIconDel_Click(object sender, EventArgs e)
        {
            if (pntCursor >= 0)
            {
                removePoint(pntCursor);
                refreshView();
                pntCursor = -1;
            }
        }

        //----------------------
        private void stopFlick()
        {
            for (int i = 0; i < pointDisps.Count; i++)
            {
                pointDisps[i].BackColor = System.Drawing.Color.Transparent;
            }
        }
        //-----------------------------
        private void TMFlicker_Tick(object sender, EventArgs e)
        {
            // The hint is refreshed on every tick, so it follows `mode` and the map state without
            // separate calls.
            setHint();

            if (flgFlick)
            {
                stopFlick();
            }
            else
            {
                if (pntCursor > -1)
                {
                    if (flgBW)
                    {
                        // Ticks alternate paint, clear, paint, clear, with the paint colour
                        // switching each time: white, clear, black, clear, which is about 250 ms
                        // per cycle at the 63 ms interval.
                        pointDisps[pntCursor].BackColor = System.Drawing.Color.White;
                    }
                    else
                    {
                        pointDisps[pntCursor].BackColor = System.Drawing.Color.Black;
                    }
                    flgBW = !flgBW;
                }
            }
            flgFlick = !flgFlick;

        }

        //--------------------
        private void setHint()
        {
            // With no map loaded, the hint asking for a map image takes priority over the mode
            // hint.
            if (bgPath.Equals(""))
            {
                setHint(10);
                return;
            }
            setHint(mode);
        }
        //-------------------------
        private void setHint(int idx)
        {
            if (idx < 0)
            {
                return;
            }
            if (idx >= hints.Length)
            {
                return;
            }
            // The text is assigned only when it differs, so the box is not rewritten on every 63
            // ms tick.
            if (tbHints.Text.Equals(hints[idx]) == false)
            {
                tbHints.Text = hints[idx];
            }
        }


        //------------------
        private void CMSPreview_Click(object sender, EventArgs e)
        {
            if (pntCursor >= 0)
            {
                string srcPath = points[pntCursor].filePath;
                if (File.Exists(srcPath))
                {
                    showPreview(srcPath);
                }
            }
        }

        //--------------------------------
        private void createVT(string destDir, VTType vtType)
        {
            // Clearing the blink background first keeps it out of the map image captured below.
            stopFlick();
            Directory.CreateDirectory(destDir + @"\data");
            File.WriteAllText(destDir + @"\index.html", Resources.vtidx.Replace("{vtType}", vtType.ToString()));
            File.WriteAllText(destDir + @"\data\default.html", Resources.blankhtml);

            //save map
            using Bitmap bmp = new Bitmap(PBBG.Width, PBBG.Height);
            for (int i = 0; i < points.Count; i++)
            {
                if (points[i].iconIdx == 0)
                {
                    // Markers using icon 0 are hidden during the capture, so their places are not
                    // drawn in map.png but still get clickable areas below.
                    pointDisps[i].Hide();
                }
            }
            PBBG.DrawToBitmap(bmp, new Rectangle(0, 0, PBBG.Width, PBBG.Height));
            // Saved through a FileStream, whose path Mono's MONO_IOMAP also maps, unlike GDI+'s own file I/O.
            using (FileStream fs = new FileStream(destDir + @"\data\map.png", FileMode.Create))
            {
                bmp.Save(fs, System.Drawing.Imaging.ImageFormat.Png);
            }
            foreach (PictureBox pbx in pointDisps)
            {
                pbx.Show();
            }

            //map html
            List<string> lis = new List<string>();
            lis.Add("<!DOCTYPE html>");
            lis.Add("<html lang=\"ja\">");
            lis.Add("    <head>");
            lis.Add("        <meta charset=\"UTF-8\">");
            lis.Add("        <title>Map</title>");
            lis.Add("    </head>");
            lis.Add("    <body style=\"margin: 0px; \">");
            lis.Add("        <p style=\"text-align: center; \">");
            lis.Add("            <img src=\"map.png\" usemap=\"#vtpos\">");
            lis.Add("        </p>");
            lis.Add("        <map name=\"vtpos\">");
            for (int i = 0; i < points.Count; i++)
            {
                // Each point gets its own page `data\<index>.html`, and its map area links to that
                // page by the same index.
                VTCLib.file2PPPL(points[i].filePath, destDir + @"\data\" + i + ".html", Path.GetFileName(points[i].filePath));
                // Area coordinates use the scaled position to match the captured image: X=500 at
                // rate 0.5 gives 250.
                int px = (int)(points[i].X * bgRate);
                int py = (int)(points[i].Y * bgRate);
                // Each area is a circle of radius 16 around the point, opening its page in the
                // frame named mainView.
                lis.Add("            <area shape=\"circle\" coords=\"" + px + "," + py + ", 16\" href=\"" + i + ".html\" target=\"mainView\" />");
            }
            lis.Add("        </map>");
            lis.Add("        <p style=\"text-align: right; \">Created with VTC</p>");
            lis.Add("    </body>");
            lis.Add("</html>");
            File.WriteAllLines(destDir + @"\data\map.html", lis.ToArray());
        }

        //----------------------------------
        private void btCreateVT_Click(object sender, EventArgs e)
        {
            using (FormBuildSettings dlg = new FormBuildSettings())
            {
                // Exports only when the output settings dialog ends with OK.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    string newDir = dlg.outputInfo.destDir;
                    createVT(newDir, dlg.outputInfo.vtType);
                    // The output folder is opened once the export has been written.
                    System.Diagnostics.Process.Start(newDir);
                }
            }
        }

        //---------------------------
        private void mmQuit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        //-------------------------------
        private void mmOpenVTCFile_Click(object sender, EventArgs e)
        {
            if (dlgOpenVTC.ShowDialog() == DialogResult.OK)
            {
                loadFromVTCFile(dlgOpenVTC.FileName);
            }
        }

        //--------------------------------------
        private void mmSaveToVTCFile_Click(object sender, EventArgs e)
        {
            if (dlgSaveVTC.ShowDialog() == DialogResult.OK)
            {
                saveToVtcFile(dlgSaveVTC.FileName);
            }
        }

        //--------------------------------------
        private void btDlWebview2_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(WEBVIEW2_URI);
        }

        //----------------------------------------
        private void btPreviewOnBrowser_Click(object sender, EventArgs e)
        {
            string tmpPath = VTCLib.getVtcTmpHtmlPath();
            if (File.Exists(tmpPath))
            {
                System.Diagnostics.Process.Start(tmpPath);
            }
        }

        //-------------------------------------------------------
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //preview index for delete
            string tmpPath = VTCLib.getVtcTmpHtmlPath();
            if (File.Exists(tmpPath))
            {
                try
                {
                    // An IOException is swallowed so that a temporary file in use does not stop
                    // the form from closing.
                    File.Delete(tmpPath);
                }
                catch (System.IO.IOException)
                {

                }
            }
        }

        //--------------------------------
        private void tsHelp_Click(object sender, EventArgs e)
        {
            // One help form instance, created with the main form, is reused on every click.
            formHelp.Show();
        }
    }
}
