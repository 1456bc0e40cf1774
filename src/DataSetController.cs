/*
 * Both methods select the rows of a DataTable that match a filter expression and mark each one not
 * already Deleted as deleted, returning 0 on success and -1 if anything throws. DeleteSelectRows
 * leaves the deletions pending, while RemoveSelectRows commits them at once.
 */
namespace jp.co.alritor.ocr.ykakeibo {
	using System;
	using System.Data;

	public class DataSetController {
		/// <summary>
		/// DataTableの行を削除
		/// </summary>
		/// <param name="dt"></param>
		/// <param name="filter"></param>
		/// <returns></returns>
		static public int DeleteSelectRows(DataTable dt, string filter) {
			try {
				DataRow[] drs = dt.Select(filter);
				for (int i = 0; i < drs.Length; i++) {
					if (drs[i].RowState != System.Data.DataRowState.Deleted) {
						drs[i].Delete();
					}
				}
				return 0;
			}
			catch (Exception) {
				return -1;
			}
		}

		/// <summary>
		/// DataTableの行を削除して変更を確定
		/// </summary>
		/// <param name="dt"></param>
		/// <param name="filter"></param>
		/// <returns></returns>
		static public int RemoveSelectRows(DataTable dt, string filter) {
			try {
				DataRow[] drs = dt.Select(filter);
				for (int i = 0; i < drs.Length; i++) {
					if (drs[i].RowState != System.Data.DataRowState.Deleted) {
						drs[i].Delete();
					}
				}
				dt.AcceptChanges();
				return 0;
			}
			catch (Exception) {
				// RejectChanges undoes every pending change in the table, including changes made
				// before this call, not just the deletions from this loop.
				dt.RejectChanges();
				return -1;
			}
		}

	}
}
