namespace VirtualTourCreator
{
	partial class FormBuildSettings
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBuildSettings));
			this.rbOutputToDesktop = new System.Windows.Forms.RadioButton();
			this.rbOutputToDocument = new System.Windows.Forms.RadioButton();
			this.gbOutputTo = new System.Windows.Forms.GroupBox();
			this.btChooseDir = new System.Windows.Forms.Button();
			this.tbOutputTo = new System.Windows.Forms.TextBox();
			this.rbOutputToCustomDir = new System.Windows.Forms.RadioButton();
			this.fbdOutputTo = new System.Windows.Forms.FolderBrowserDialog();
			this.gbVTLayout = new System.Windows.Forms.GroupBox();
			this.rbVTTypeMixed = new System.Windows.Forms.RadioButton();
			this.rbVTTypeVertical = new System.Windows.Forms.RadioButton();
			this.rbVTTypeHorizontal = new System.Windows.Forms.RadioButton();
			this.btExecCreateVT = new System.Windows.Forms.Button();
			this.gbOutputTo.SuspendLayout();
			this.gbVTLayout.SuspendLayout();
			this.SuspendLayout();
			// 
			// rbOutputToDesktop
			// 
			this.rbOutputToDesktop.Image = global::VirtualTourCreator.Properties.Resources.desktop_144x96;
			this.rbOutputToDesktop.Location = new System.Drawing.Point(16, 160);
			this.rbOutputToDesktop.Name = "rbOutputToDesktop";
			this.rbOutputToDesktop.Size = new System.Drawing.Size(296, 108);
			this.rbOutputToDesktop.TabIndex = 1;
			this.rbOutputToDesktop.Text = "デスクトップ";
			this.rbOutputToDesktop.UseVisualStyleBackColor = true;
			// 
			// rbOutputToDocument
			// 
			this.rbOutputToDocument.Checked = true;
			this.rbOutputToDocument.Image = global::VirtualTourCreator.Properties.Resources.document_144x96;
			this.rbOutputToDocument.Location = new System.Drawing.Point(16, 32);
			this.rbOutputToDocument.Name = "rbOutputToDocument";
			this.rbOutputToDocument.Size = new System.Drawing.Size(296, 108);
			this.rbOutputToDocument.TabIndex = 0;
			this.rbOutputToDocument.TabStop = true;
			this.rbOutputToDocument.Text = "ドキュメント";
			this.rbOutputToDocument.UseVisualStyleBackColor = true;
			// 
			// gbOutputTo
			// 
			this.gbOutputTo.BackColor = System.Drawing.SystemColors.Control;
			this.gbOutputTo.Controls.Add(this.btChooseDir);
			this.gbOutputTo.Controls.Add(this.tbOutputTo);
			this.gbOutputTo.Controls.Add(this.rbOutputToCustomDir);
			this.gbOutputTo.Controls.Add(this.rbOutputToDocument);
			this.gbOutputTo.Controls.Add(this.rbOutputToDesktop);
			this.gbOutputTo.Location = new System.Drawing.Point(16, 16);
			this.gbOutputTo.Name = "gbOutputTo";
			this.gbOutputTo.Size = new System.Drawing.Size(328, 488);
			this.gbOutputTo.TabIndex = 2;
			this.gbOutputTo.TabStop = false;
			this.gbOutputTo.Text = "保存先";
			// 
			// btChooseDir
			// 
			this.btChooseDir.Location = new System.Drawing.Point(280, 336);
			this.btChooseDir.Name = "btChooseDir";
			this.btChooseDir.Size = new System.Drawing.Size(32, 32);
			this.btChooseDir.TabIndex = 4;
			this.btChooseDir.Text = "...";
			this.btChooseDir.UseVisualStyleBackColor = true;
			this.btChooseDir.Click += new System.EventHandler(this.btChooseDir_Click);
			// 
			// tbOutputTo
			// 
			this.tbOutputTo.Location = new System.Drawing.Point(8, 336);
			this.tbOutputTo.Name = "tbOutputTo";
			this.tbOutputTo.ReadOnly = true;
			this.tbOutputTo.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.tbOutputTo.Size = new System.Drawing.Size(272, 19);
			this.tbOutputTo.TabIndex = 3;
			// 
			// rbOutputToCustomDir
			// 
			this.rbOutputToCustomDir.Location = new System.Drawing.Point(16, 312);
			this.rbOutputToCustomDir.Name = "rbOutputToCustomDir";
			this.rbOutputToCustomDir.Size = new System.Drawing.Size(296, 24);
			this.rbOutputToCustomDir.TabIndex = 2;
			this.rbOutputToCustomDir.Text = "その他";
			this.rbOutputToCustomDir.UseVisualStyleBackColor = true;
			this.rbOutputToCustomDir.Click += new System.EventHandler(this.rbOutputToCustomDir_Click);
			// 
			// gbVTLayout
			// 
			this.gbVTLayout.Controls.Add(this.rbVTTypeMixed);
			this.gbVTLayout.Controls.Add(this.rbVTTypeVertical);
			this.gbVTLayout.Controls.Add(this.rbVTTypeHorizontal);
			this.gbVTLayout.Location = new System.Drawing.Point(360, 16);
			this.gbVTLayout.Name = "gbVTLayout";
			this.gbVTLayout.Size = new System.Drawing.Size(312, 488);
			this.gbVTLayout.TabIndex = 3;
			this.gbVTLayout.TabStop = false;
			this.gbVTLayout.Text = "バーチャルツアーのレイアウト";
			// 
			// rbVTTypeMixed
			// 
			this.rbVTTypeMixed.Image = global::VirtualTourCreator.Properties.Resources.vt_mixed;
			this.rbVTTypeMixed.Location = new System.Drawing.Point(24, 344);
			this.rbVTTypeMixed.Name = "rbVTTypeMixed";
			this.rbVTTypeMixed.Size = new System.Drawing.Size(320, 136);
			this.rbVTTypeMixed.TabIndex = 3;
			this.rbVTTypeMixed.Text = "可変";
			this.rbVTTypeMixed.UseVisualStyleBackColor = true;
			// 
			// rbVTTypeVertical
			// 
			this.rbVTTypeVertical.Image = global::VirtualTourCreator.Properties.Resources.vt_vert;
			this.rbVTTypeVertical.Location = new System.Drawing.Point(24, 152);
			this.rbVTTypeVertical.Name = "rbVTTypeVertical";
			this.rbVTTypeVertical.Size = new System.Drawing.Size(320, 184);
			this.rbVTTypeVertical.TabIndex = 2;
			this.rbVTTypeVertical.Text = "上にマップ";
			this.rbVTTypeVertical.UseVisualStyleBackColor = true;
			// 
			// rbVTTypeHorizontal
			// 
			this.rbVTTypeHorizontal.Checked = true;
			this.rbVTTypeHorizontal.Image = global::VirtualTourCreator.Properties.Resources.vt_hor;
			this.rbVTTypeHorizontal.Location = new System.Drawing.Point(24, 32);
			this.rbVTTypeHorizontal.Name = "rbVTTypeHorizontal";
			this.rbVTTypeHorizontal.Size = new System.Drawing.Size(320, 108);
			this.rbVTTypeHorizontal.TabIndex = 1;
			this.rbVTTypeHorizontal.TabStop = true;
			this.rbVTTypeHorizontal.Text = "左にマップ";
			this.rbVTTypeHorizontal.UseVisualStyleBackColor = true;
			// 
			// btExecCreateVT
			// 
			this.btExecCreateVT.Location = new System.Drawing.Point(600, 512);
			this.btExecCreateVT.Name = "btExecCreateVT";
			this.btExecCreateVT.Size = new System.Drawing.Size(176, 40);
			this.btExecCreateVT.TabIndex = 4;
			this.btExecCreateVT.Text = "作成";
			this.btExecCreateVT.UseVisualStyleBackColor = true;
			this.btExecCreateVT.Click += new System.EventHandler(this.btExecCreateVT_Click);
			// 
			// FormBuildSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 561);
			this.Controls.Add(this.btExecCreateVT);
			this.Controls.Add(this.gbVTLayout);
			this.Controls.Add(this.gbOutputTo);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormBuildSettings";
			this.ShowInTaskbar = false;
			this.Text = "出力設定";
			this.Load += new System.EventHandler(this.FormBuildSettings_Load);
			this.gbOutputTo.ResumeLayout(false);
			this.gbOutputTo.PerformLayout();
			this.gbVTLayout.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.RadioButton rbOutputToDesktop;
		private System.Windows.Forms.RadioButton rbOutputToDocument;
		private System.Windows.Forms.GroupBox gbOutputTo;
		private System.Windows.Forms.Button btChooseDir;
		private System.Windows.Forms.TextBox tbOutputTo;
		private System.Windows.Forms.RadioButton rbOutputToCustomDir;
		private System.Windows.Forms.FolderBrowserDialog fbdOutputTo;
		private System.Windows.Forms.GroupBox gbVTLayout;
		private System.Windows.Forms.RadioButton rbVTTypeHorizontal;
		private System.Windows.Forms.RadioButton rbVTTypeVertical;
		private System.Windows.Forms.RadioButton rbVTTypeMixed;
		private System.Windows.Forms.Button btExecCreateVT;
	}
}
