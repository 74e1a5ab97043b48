namespace VirtualTourCreator
{
    partial class FormHELP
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
            this.tbHelp = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // tbHelp
            // 
            this.tbHelp.BackColor = System.Drawing.SystemColors.Window;
            this.tbHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbHelp.Location = new System.Drawing.Point(0, 0);
            this.tbHelp.Multiline = true;
            this.tbHelp.Name = "tbHelp";
            this.tbHelp.ReadOnly = true;
            this.tbHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbHelp.Size = new System.Drawing.Size(560, 360);
            this.tbHelp.TabIndex = 0;
            this.tbHelp.Text = "【使い方】\r\n\r\n" +
    "1.「マップ画像を選択」で、全天球画像を置いていくためのマップ画像（見取り図など）を選びます。\r\n\r\n" +
    "2.「全天球画像を選択」で全天球画像を選ぶと、同じフォルダの全天球画像が一覧に並びます。\r\n\r\n" +
    "3.一覧からマップ上に置きたい全天球画像を選ぶと、プレビューが表示されます。\r\n\r\n" +
    "4.アイコンを選び、その全天球画像を置く場所をマップ上でクリックします。一番左の透明なアイコンは、作成したマップ画像には描かれません。\r\n\r\n" +
    "5.置いたアイコンをクリックして選び、別のアイコンボタンを押すとアイコンが変わります。右クリックすると「移動」「プレビュー」「削除」ができます。「移動」の後は移動先をクリックしてください。\r\n\r\n" +
    "6.下のスライダーでマップを拡大・縮小できます。\r\n\r\n" +
    "7.「ファイル」メニューで、作業をVTCファイルに保存したり、保存したVTCファイルを開いたりできます。\r\n\r\n" +
    "8.「Virtual Tourを作成」を押し、保存先とレイアウトを選んで「作成」を押すと、バーチャルツアーのフォルダができます。その中の index.html をブラウザで開いてください。";
            // 
            // FormHELP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 360);
            this.Controls.Add(this.tbHelp);
            this.Name = "FormHELP";
            this.ShowIcon = false;
            this.Text = "ヘルプ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormHELP_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbHelp;
    }
}
