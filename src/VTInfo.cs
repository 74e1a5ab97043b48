namespace VirtualTourCreator
{
	public enum VTType
	{
		// 左マップ
		VTHorizontal,
		// 上マップ
		VTVertical,
		// 可変
		VTMixed
	};

	/// <summary>
	/// Built by FormBuildSettings only after the output folder is resolved.
	/// </summary>
	public class VTInfo
	{
		// 出力先
		public string destDir;

		// バーチャルツアーのタイプ
		public VTType vtType;

		public VTInfo()
		{

		}
	}
}
