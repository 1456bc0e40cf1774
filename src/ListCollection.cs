/*
 * Builds each element through T's parameterless constructor, appends it last and returns it so
 * callers can fill it in.
 */
namespace jp.co.alritor.ocr.ykakeibo {
	using System.Collections.ObjectModel;

	/// <summary>
	/// 要素を自身で生成して追加するリスト
	/// </summary>
	public class ListCollection<T> : Collection<T> where T : new() {
		/// <summary>
		/// 新しい要素を作成して末尾に追加し、その要素を返す
		/// </summary>
		public T Add() {
			T item = new T();
			base.Add(item);
			return item;
		}
	}
}
