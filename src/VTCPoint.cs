/*
 * Holds one tab-separated record of a tour point, with fields in the order X, Y, file path, icon
 * index, custom icon path.
 */
namespace VirtualTourCreator
{
	//	VTCファイルのレコード構成
	class VTCPoint
	{
		const char TABC = '\t';
		public string filePath;// HTMLファイルフルパス
		public long X;// 中央からの座標X(右が+ px)
		public long Y;// 中央からの座標Y(上が+ ｐx)
		public int iconIdx;//（IconAppearを表す）
		public string customIconPath;//パスの場合は上のアイコン種別無効（"*"で上のアイコン種別に従う）

        //出力用単純レコード文字列
		public string toVTCFileRecordStr()
		{
			return X.ToString() + TABC + Y.ToString() + TABC + filePath + TABC + iconIdx + TABC + customIconPath;
		}
		//入力用単純レコード文字列解析メソッド（旧バージョンレコードも解析可能）引数の文字列から実効データを入力
		public void setVTCFileRecord(string recStr)
		{
			// A shorter record or a non-numeric field leaves the matching members unchanged, which
			// lets records with fewer fields still load.
			string[] strs = recStr.Split(TABC);
            int tmpValue;
			if ((0 < strs.Length)&&int.TryParse(strs[0], out tmpValue))
			{
				X = tmpValue;
			}
			if ( (1 < strs.Length) && int.TryParse(strs[1], out tmpValue))
			{
				Y = tmpValue;
			}
			if (2 < strs.Length) filePath = strs[2];
			if ((3 < strs.Length) && int.TryParse(strs[3], out tmpValue))
			{
				iconIdx = tmpValue;
			}
			if (4 < strs.Length) customIconPath = strs[4];
		}
		
	}
}
