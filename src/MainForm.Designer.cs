namespace VirtualTourCreator
{
    partial class MainForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.webView21 = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.btOpenMap = new System.Windows.Forms.Button();
            this.LBFiles = new System.Windows.Forms.ListBox();
            this.dlgFolderPicker = new System.Windows.Forms.FolderBrowserDialog();
            this.TBFolder = new System.Windows.Forms.TextBox();
            this.BTPickFolder = new System.Windows.Forms.Button();
            this.PNMap = new System.Windows.Forms.Panel();
            this.PBBG = new System.Windows.Forms.PictureBox();
            this.TBMapScale = new System.Windows.Forms.TrackBar();
            this.dlgOpenBG = new System.Windows.Forms.OpenFileDialog();
            this.ilIcons = new System.Windows.Forms.ImageList(this.components);
            this.FLIcons = new System.Windows.Forms.FlowLayoutPanel();
            this.cmsIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CMSIconMove = new System.Windows.Forms.ToolStripMenuItem();
            this.CMSPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.CMSIconDel = new System.Windows.Forms.ToolStripMenuItem();
            this.tmFlicker = new System.Windows.Forms.Timer(this.components);
            this.btCreateVT = new System.Windows.Forms.Button();
            this.dlgOpenPanopic = new System.Windows.Forms.OpenFileDialog();
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.ファイルFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mmOpenVTCFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mmSaveToVTCFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mmQuit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.dlgOpenVTC = new System.Windows.Forms.OpenFileDialog();
            this.dlgSaveVTC = new System.Windows.Forms.SaveFileDialog();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tbHints = new System.Windows.Forms.TextBox();
            this.lbMap = new System.Windows.Forms.Label();
            this.pnNoRuntime = new System.Windows.Forms.Panel();
            this.tbPreviewSrcFile = new System.Windows.Forms.TextBox();
            this.btPreviewOnBrowser = new System.Windows.Forms.Button();
            this.lbNoRuntime = new System.Windows.Forms.Label();
            this.btDlWebview2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.webView21)).BeginInit();
            this.PNMap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBBG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBMapScale)).BeginInit();
            this.cmsIcon.SuspendLayout();
            this.mainMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.pnNoRuntime.SuspendLayout();
            this.SuspendLayout();
            // 
            // webView21
            // 
            this.webView21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.webView21.BackColor = System.Drawing.SystemColors.ControlDark;
            this.webView21.CreationProperties = null;
            this.webView21.DefaultBackgroundColor = System.Drawing.Color.White;
            this.webView21.Location = new System.Drawing.Point(360, 312);
            this.webView21.Name = "webView21";
            this.webView21.Size = new System.Drawing.Size(416, 240);
            this.webView21.TabIndex = 0;
            this.webView21.ZoomFactor = 1D;
            // 
            // btOpenMap
            // 
            this.btOpenMap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btOpenMap.Location = new System.Drawing.Point(360, 32);
            this.btOpenMap.Name = "btOpenMap";
            this.btOpenMap.Size = new System.Drawing.Size(152, 32);
            this.btOpenMap.TabIndex = 1;
            this.btOpenMap.Text = "マップ画像を選択";
            this.btOpenMap.UseVisualStyleBackColor = true;
            this.btOpenMap.Click += new System.EventHandler(this.btOpenMap_Click);
            // 
            // LBFiles
            // 
            this.LBFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LBFiles.FormattingEnabled = true;
            this.LBFiles.ItemHeight = 12;
            this.LBFiles.Location = new System.Drawing.Point(528, 64);
            this.LBFiles.Name = "LBFiles";
            this.LBFiles.Size = new System.Drawing.Size(248, 244);
            this.LBFiles.TabIndex = 5;
            this.LBFiles.SelectedIndexChanged += new System.EventHandler(this.LBFiles_SelectedIndexChanged);
            // 
            // dlgFolderPicker
            // 
            this.dlgFolderPicker.ShowNewFolderButton = false;
            // 
            // TBFolder
            // 
            this.TBFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TBFolder.Location = new System.Drawing.Point(528, 32);
            this.TBFolder.Name = "TBFolder";
            this.TBFolder.ReadOnly = true;
            this.TBFolder.Size = new System.Drawing.Size(248, 19);
            this.TBFolder.TabIndex = 4;
            // 
            // BTPickFolder
            // 
            this.BTPickFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTPickFolder.Location = new System.Drawing.Point(360, 72);
            this.BTPickFolder.Name = "BTPickFolder";
            this.BTPickFolder.Size = new System.Drawing.Size(152, 32);
            this.BTPickFolder.TabIndex = 2;
            this.BTPickFolder.Text = "全天球画像を選択";
            this.BTPickFolder.UseVisualStyleBackColor = true;
            this.BTPickFolder.Click += new System.EventHandler(this.BTPickFolder_Click);
            // 
            // PNMap
            // 
            this.PNMap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PNMap.AutoScroll = true;
            this.PNMap.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PNMap.Controls.Add(this.PBBG);
            this.PNMap.Location = new System.Drawing.Point(8, 56);
            this.PNMap.Name = "PNMap";
            this.PNMap.Size = new System.Drawing.Size(344, 416);
            this.PNMap.TabIndex = 7;
            // 
            // PBBG
            // 
            this.PBBG.Cursor = System.Windows.Forms.Cursors.Cross;
            this.PBBG.Location = new System.Drawing.Point(0, 0);
            this.PBBG.Name = "PBBG";
            this.PBBG.Size = new System.Drawing.Size(8, 8);
            this.PBBG.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PBBG.TabIndex = 0;
            this.PBBG.TabStop = false;
            this.PBBG.Click += new System.EventHandler(this.PBBG_Click);
            // 
            // TBMapScale
            // 
            this.TBMapScale.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TBMapScale.Location = new System.Drawing.Point(40, 480);
            this.TBMapScale.Minimum = -30;
            this.TBMapScale.Name = "TBMapScale";
            this.TBMapScale.Size = new System.Drawing.Size(280, 45);
            this.TBMapScale.TabIndex = 8;
            this.TBMapScale.Scroll += new System.EventHandler(this.TBMapScale_Scroll);
            // 
            // dlgOpenBG
            // 
            this.dlgOpenBG.Filter = "Picture|*.png;*.jpg;*.jpeg;*.tif;*.tiff";
            // 
            // ilIcons
            // 
            this.ilIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilIcons.ImageStream")));
            this.ilIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.ilIcons.Images.SetKeyName(0, "tr.png");
            this.ilIcons.Images.SetKeyName(1, "r.png");
            this.ilIcons.Images.SetKeyName(2, "p.png");
            this.ilIcons.Images.SetKeyName(3, "m.png");
            this.ilIcons.Images.SetKeyName(4, "b.png");
            this.ilIcons.Images.SetKeyName(5, "c.png");
            this.ilIcons.Images.SetKeyName(6, "g.png");
            this.ilIcons.Images.SetKeyName(7, "y.png");
            this.ilIcons.Images.SetKeyName(8, "o.png");
            this.ilIcons.Images.SetKeyName(9, "k.png");
            // 
            // FLIcons
            // 
            this.FLIcons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FLIcons.AutoScroll = true;
            this.FLIcons.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FLIcons.Location = new System.Drawing.Point(360, 112);
            this.FLIcons.Margin = new System.Windows.Forms.Padding(0);
            this.FLIcons.Name = "FLIcons";
            this.FLIcons.Size = new System.Drawing.Size(152, 152);
            this.FLIcons.TabIndex = 6;
            // 
            // cmsIcon
            // 
            this.cmsIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CMSIconMove,
            this.CMSPreview,
            this.toolStripSeparator1,
            this.CMSIconDel});
            this.cmsIcon.Name = "CMSIcon";
            this.cmsIcon.Size = new System.Drawing.Size(117, 76);
            // 
            // CMSIconMove
            // 
            this.CMSIconMove.Name = "CMSIconMove";
            this.CMSIconMove.Size = new System.Drawing.Size(116, 22);
            this.CMSIconMove.Text = "移動";
            this.CMSIconMove.Click += new System.EventHandler(this.CMSIconMove_Click);
            // 
            // CMSPreview
            // 
            this.CMSPreview.Name = "CMSPreview";
            this.CMSPreview.Size = new System.Drawing.Size(116, 22);
            this.CMSPreview.Text = "プレビュー";
            this.CMSPreview.Click += new System.EventHandler(this.CMSPreview_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(113, 6);
            // 
            // CMSIconDel
            // 
            this.CMSIconDel.Name = "CMSIconDel";
            this.CMSIconDel.Size = new System.Drawing.Size(116, 22);
            this.CMSIconDel.Text = "削除";
            this.CMSIconDel.Click += new System.EventHandler(this.CMSIconDel_Click);
            // 
            // tmFlicker
            // 
            this.tmFlicker.Enabled = true;
            this.tmFlicker.Interval = 63;
            this.tmFlicker.Tick += new System.EventHandler(this.TMFlicker_Tick);
            // 
            // btCreateVT
            // 
            this.btCreateVT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCreateVT.Location = new System.Drawing.Point(360, 272);
            this.btCreateVT.Name = "btCreateVT";
            this.btCreateVT.Size = new System.Drawing.Size(152, 32);
            this.btCreateVT.TabIndex = 3;
            this.btCreateVT.Text = "Virtual Tourを作成";
            this.btCreateVT.UseVisualStyleBackColor = true;
            this.btCreateVT.Click += new System.EventHandler(this.btCreateVT_Click);
            // 
            // dlgOpenPanopic
            // 
            this.dlgOpenPanopic.Filter = "Panoramic Photo|*.jpg;*.jpeg";
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルFToolStripMenuItem,
            this.toolStripMenuItem2,
            this.tsHelp});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(784, 24);
            this.mainMenu.TabIndex = 11;
            this.mainMenu.Text = "menuStrip1";
            // 
            // ファイルFToolStripMenuItem
            // 
            this.ファイルFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mmOpenVTCFile,
            this.mmSaveToVTCFile,
            this.toolStripMenuItem1,
            this.mmQuit});
            this.ファイルFToolStripMenuItem.Name = "ファイルFToolStripMenuItem";
            this.ファイルFToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.ファイルFToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // mmOpenVTCFile
            // 
            this.mmOpenVTCFile.Name = "mmOpenVTCFile";
            this.mmOpenVTCFile.Size = new System.Drawing.Size(214, 22);
            this.mmOpenVTCFile.Text = "VTCファイルを開く(&O)";
            this.mmOpenVTCFile.Click += new System.EventHandler(this.mmOpenVTCFile_Click);
            // 
            // mmSaveToVTCFile
            // 
            this.mmSaveToVTCFile.Name = "mmSaveToVTCFile";
            this.mmSaveToVTCFile.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mmSaveToVTCFile.Size = new System.Drawing.Size(214, 22);
            this.mmSaveToVTCFile.Text = "VTCファイルに保存(&S)";
            this.mmSaveToVTCFile.Click += new System.EventHandler(this.mmSaveToVTCFile_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(211, 6);
            // 
            // mmQuit
            // 
            this.mmQuit.Name = "mmQuit";
            this.mmQuit.Size = new System.Drawing.Size(214, 22);
            this.mmQuit.Text = "終了(&Q)";
            this.mmQuit.Click += new System.EventHandler(this.mmQuit_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(12, 20);
            // 
            // tsHelp
            // 
            this.tsHelp.Name = "tsHelp";
            this.tsHelp.Size = new System.Drawing.Size(65, 20);
            this.tsHelp.Text = "ヘルプ(&H)";
            this.tsHelp.Click += new System.EventHandler(this.tsHelp_Click);
            // 
            // dlgOpenVTC
            // 
            this.dlgOpenVTC.Filter = "VTC File|*.vtc";
            // 
            // dlgSaveVTC
            // 
            this.dlgSaveVTC.DefaultExt = "vtc";
            this.dlgSaveVTC.Filter = "VTC File|*.vtc";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox1.Image = global::VirtualTourCreator.Properties.Resources.zoomDn;
            this.pictureBox1.Location = new System.Drawing.Point(8, 472);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Image = global::VirtualTourCreator.Properties.Resources.zoomUp;
            this.pictureBox2.Location = new System.Drawing.Point(320, 472);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.TabIndex = 13;
            this.pictureBox2.TabStop = false;
            // 
            // tbHints
            // 
            this.tbHints.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbHints.Location = new System.Drawing.Point(8, 512);
            this.tbHints.Multiline = true;
            this.tbHints.Name = "tbHints";
            this.tbHints.ReadOnly = true;
            this.tbHints.Size = new System.Drawing.Size(344, 40);
            this.tbHints.TabIndex = 10;
            // 
            // lbMap
            // 
            this.lbMap.AutoSize = true;
            this.lbMap.Location = new System.Drawing.Point(8, 32);
            this.lbMap.Name = "lbMap";
            this.lbMap.Size = new System.Drawing.Size(30, 12);
            this.lbMap.TabIndex = 15;
            this.lbMap.Text = "マップ";
            // 
            // pnNoRuntime
            // 
            this.pnNoRuntime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnNoRuntime.Controls.Add(this.tbPreviewSrcFile);
            this.pnNoRuntime.Controls.Add(this.btPreviewOnBrowser);
            this.pnNoRuntime.Controls.Add(this.lbNoRuntime);
            this.pnNoRuntime.Controls.Add(this.btDlWebview2);
            this.pnNoRuntime.Location = new System.Drawing.Point(360, 312);
            this.pnNoRuntime.Name = "pnNoRuntime";
            this.pnNoRuntime.Size = new System.Drawing.Size(416, 240);
            this.pnNoRuntime.TabIndex = 9;
            this.pnNoRuntime.Visible = false;
            // 
            // tbPreviewSrcFile
            // 
            this.tbPreviewSrcFile.Location = new System.Drawing.Point(8, 72);
            this.tbPreviewSrcFile.Multiline = true;
            this.tbPreviewSrcFile.Name = "tbPreviewSrcFile";
            this.tbPreviewSrcFile.ReadOnly = true;
            this.tbPreviewSrcFile.Size = new System.Drawing.Size(400, 48);
            this.tbPreviewSrcFile.TabIndex = 19;
            // 
            // btPreviewOnBrowser
            // 
            this.btPreviewOnBrowser.Location = new System.Drawing.Point(8, 120);
            this.btPreviewOnBrowser.Name = "btPreviewOnBrowser";
            this.btPreviewOnBrowser.Size = new System.Drawing.Size(400, 56);
            this.btPreviewOnBrowser.TabIndex = 18;
            this.btPreviewOnBrowser.Text = "ブラウザ上でプレビューを表示する";
            this.btPreviewOnBrowser.UseVisualStyleBackColor = true;
            this.btPreviewOnBrowser.Click += new System.EventHandler(this.btPreviewOnBrowser_Click);
            // 
            // lbNoRuntime
            // 
            this.lbNoRuntime.AutoSize = true;
            this.lbNoRuntime.Location = new System.Drawing.Point(8, 8);
            this.lbNoRuntime.Name = "lbNoRuntime";
            this.lbNoRuntime.Size = new System.Drawing.Size(253, 24);
            this.lbNoRuntime.TabIndex = 17;
            this.lbNoRuntime.Text = "このPCには，プレビューの表示に必要な\r\n「WebView2ランタイム」がインストールされていません。";
            // 
            // btDlWebview2
            // 
            this.btDlWebview2.Location = new System.Drawing.Point(8, 192);
            this.btDlWebview2.Name = "btDlWebview2";
            this.btDlWebview2.Size = new System.Drawing.Size(400, 40);
            this.btDlWebview2.TabIndex = 16;
            this.btDlWebview2.Text = "MicrosoftのWebページから「WebView2ランタイム」をダウンロードする\r\n（無償）";
            this.btDlWebview2.UseVisualStyleBackColor = true;
            this.btDlWebview2.Click += new System.EventHandler(this.btDlWebview2_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.pnNoRuntime);
            this.Controls.Add(this.lbMap);
            this.Controls.Add(this.tbHints);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btCreateVT);
            this.Controls.Add(this.FLIcons);
            this.Controls.Add(this.TBMapScale);
            this.Controls.Add(this.PNMap);
            this.Controls.Add(this.BTPickFolder);
            this.Controls.Add(this.TBFolder);
            this.Controls.Add(this.LBFiles);
            this.Controls.Add(this.btOpenMap);
            this.Controls.Add(this.webView21);
            this.Controls.Add(this.mainMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "5分でバーチャルツアー";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.webView21)).EndInit();
            this.PNMap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PBBG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TBMapScale)).EndInit();
            this.cmsIcon.ResumeLayout(false);
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.pnNoRuntime.ResumeLayout(false);
            this.pnNoRuntime.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Microsoft.Web.WebView2.WinForms.WebView2 webView21;
        private System.Windows.Forms.Button btOpenMap;
        private System.Windows.Forms.ListBox LBFiles;
        private System.Windows.Forms.FolderBrowserDialog dlgFolderPicker;
        private System.Windows.Forms.TextBox TBFolder;
        private System.Windows.Forms.Button BTPickFolder;
        private System.Windows.Forms.Panel PNMap;
        private System.Windows.Forms.PictureBox PBBG;
        private System.Windows.Forms.TrackBar TBMapScale;
        private System.Windows.Forms.OpenFileDialog dlgOpenBG;
        private System.Windows.Forms.ImageList ilIcons;
        private System.Windows.Forms.FlowLayoutPanel FLIcons;
        private System.Windows.Forms.ContextMenuStrip cmsIcon;
        private System.Windows.Forms.ToolStripMenuItem CMSIconMove;
        private System.Windows.Forms.ToolStripMenuItem CMSIconDel;
        private System.Windows.Forms.Timer tmFlicker;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem CMSPreview;
        private System.Windows.Forms.Button btCreateVT;
        private System.Windows.Forms.OpenFileDialog dlgOpenPanopic;
        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.ToolStripMenuItem ファイルFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mmSaveToVTCFile;
        private System.Windows.Forms.ToolStripMenuItem mmOpenVTCFile;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mmQuit;
        private System.Windows.Forms.OpenFileDialog dlgOpenVTC;
        private System.Windows.Forms.SaveFileDialog dlgSaveVTC;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TextBox tbHints;
        private System.Windows.Forms.Label lbMap;
        private System.Windows.Forms.Button btDlWebview2;
        private System.Windows.Forms.Panel pnNoRuntime;
        private System.Windows.Forms.Button btPreviewOnBrowser;
        private System.Windows.Forms.Label lbNoRuntime;
        private System.Windows.Forms.TextBox tbPreviewSrcFile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem tsHelp;
    }
}
