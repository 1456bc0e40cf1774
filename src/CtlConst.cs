namespace jp.co.alritor.ocr.ykakeibo
{
	/// <summary>
	/// ヘッダーのページ番号(CtlHeader.ChangePageButtonListの並び順)
	/// </summary>
	public static class CtlConst
	{
		/// <summary>取り込み(支出入力)</summary>
		public const int PAGE_EXPENDITURE = 0;
		/// <summary>ホーム</summary>
		public const int PAGE_HOME = 1;
		/// <summary>グラフ(家計簿)</summary>
		public const int PAGE_GRAPH = 2;
		/// <summary>連携</summary>
		public const int PAGE_COOP = 3;
		/// <summary>店舗登録</summary>
		public const int PAGE_TENPOBETU = 4;
		/// <summary>設定</summary>
		public const int PAGE_SETTING = 5;
		/// <summary>予算管理</summary>
		public const int PAGE_YOSAN = 6;
	}
}
