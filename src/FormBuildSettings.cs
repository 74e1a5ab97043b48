/*
 * Collects an output folder and a tour layout, and on the create button fills outputInfo, sets
 * DialogResult to OK and closes; callers should read outputInfo only after OK. Picking a custom
 * folder, by button or radio, goes through the folder browser and accepts only existing paths.
 */
using System;
using System.Windows.Forms;

namespace VirtualTourCreator
{
	public partial class FormBuildSettings : Form
	{
		/// <summary>
		/// Null until the create button succeeds.
		/// </summary>
		public VTInfo outputInfo = null;

		public FormBuildSettings()
		{
			InitializeComponent();
		}

		private void btChooseDir_Click(object sender, EventArgs e)
		{
			if(fbdOutputTo.ShowDialog() == DialogResult.OK &&
				System.IO.Directory.Exists(fbdOutputTo.SelectedPath))
			{
				tbOutputTo.Text = fbdOutputTo.SelectedPath;
				rbOutputToCustomDir.Checked = true;
			}
		}

		private void btExecCreateVT_Click(object sender, EventArgs e)
		{
			string destDir = "";

			// 出力先の取得
			if(rbOutputToDocument.Checked == true)
			{
				destDir = VTCLib.getNewDocumentDir();
			}
			else if(rbOutputToDesktop.Checked == true)
			{
				destDir = VTCLib.getNewDesktopDir();
			}
			else if(rbOutputToCustomDir.Checked == true)
			{
				// Rechecked because the folder may vanish after picking; on failure the form stays
				// open.
				if(System.IO.Directory.Exists(tbOutputTo.Text) == true)
				{
					destDir = VTCLib.getNewCustomDir(tbOutputTo.Text);
				}
				else
				{
					MessageBox.Show("出力先のフォルダがありません。",
						"出力先エラー",
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
					return;
				}
			}

			// Fallback if no layout radio is checked.
			VTType layout = VTType.VTHorizontal;

			// バーチャルツアーのレイアウト
			if(rbVTTypeHorizontal.Checked == true)
			{
				layout = VTType.VTHorizontal;
			}
			else if(rbVTTypeVertical.Checked == true)
			{
				layout = VTType.VTVertical;
			}
			else if(rbVTTypeMixed.Checked == true)
			{
				layout = VTType.VTMixed;
			}

			outputInfo = new VTInfo();
			outputInfo.destDir = destDir;
			outputInfo.vtType = layout;

			DialogResult = DialogResult.OK;
			Close();
		}

		private void FormBuildSettings_Load(object sender, EventArgs e)
		{

		}

		private void rbOutputToCustomDir_Click(object sender, EventArgs e)
		{
			if(System.IO.Directory.Exists(tbOutputTo.Text) == false)
			{
				// Opens the browser only while no existing folder is entered.
				btChooseDir_Click(btChooseDir, e);
			}
		}
	}
}
