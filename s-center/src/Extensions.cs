using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace welranix.s_center
{
	/// <summary>
	/// Common extension methods.
	/// </summary>
	public static class Extensions
	{
		#region "Text form String"

		/// <summary>
		/// Returns a substring starting at the specified index until the end of the string or until the
		/// defined maximum length is reached. This method will never raise <see cref="IndexOutOfRangeException"/>,
		/// unless the index or length parameter are negative.
		/// </summary>
		/// <param name="str">Base string</param>
		/// <param name="index">First char</param>
		/// <returns>sub string</returns>
		public static string SafeSubstring( this string str, int index )
		{
			// An index past the end gives a negative length and so an empty string.
			return SafeSubstring( str, index, str.Length - index );
		}

		/// <summary>
		/// Returns a substring starting at the specified index until the end of the string or until the
		/// defined maximum length is reached. This method will never raise <see cref="IndexOutOfRangeException"/>,
		/// unless the index or length parameter are negative.
		/// </summary>
		/// <param name="str">Base string</param>
		/// <param name="index">First char</param>
		/// <param name="length">Max substring length</param>
		/// <returns>sub string</returns>
		public static string SafeSubstring( this string str, int index, int length )
		{
			// A negative length yields an empty string instead of an exception.
			if ( length < 0 )
			{
				return "";
			}

			// A negative index is clamped to the start of the string.
			if ( index < 0 )
			{
				index = 0;
			}

			// If the range fits, exactly length chars are taken; otherwise the rest of the string
			// is. For example, "abcdef" with index 4 and length 10 gives "ef".
			if ( index + length <= str.Length )
			{
				return str.Substring( index, length );
			}

			return index < str.Length ? str.Substring( index ) : "";
		}

		/// <summary>
		/// Removes the chars starting at the specifed index and returns the remainder. This method will never raise
		/// <see cref="IndexOutOfRangeException"/>, unless the index parameter is negative.
		/// </summary>
		/// <param name="str">Base string</param>
		/// <param name="index">First char</param>
		/// <returns>sub string</returns>
		public static string SafeRemove( this string str, int index )
		{
			// A negative index removes everything.
			if ( index < 0 )
			{
				return "";
			}

			// An index at or past the end removes nothing.
			if ( index >= str.Length )
			{
				return str;
			}

			return str.Remove( index );
		}

		/// <summary>
		/// Splits the string into two parts at a given index and returns them as an array of two <see cref="string"/>s.
		/// Similar to calling <see cref="SafeRemove(string, int)"/> and <see cref="SafeSubstring(string, int)"/>.
		/// </summary>
		/// <param name="str">Base string</param>
		/// <param name="index">First char</param>
		/// <returns>Array of strings</returns>
		public static string[] SafeSplitAt( this string str, int index )
		{
			// The two parts always join back to str. For example, "abcdef" at 2 gives "ab" and
			// "cdef", and a negative index gives "" and the whole string.
			return new string[] { SafeRemove( str, index ), SafeSubstring( str, index ) };
		}

		/// <summary>
		/// Shorthand method for splitting a string by a specified value and <see cref="StringSplitOptions"/>.
		/// </summary>
		/// <param name="str"></param>
		/// <param name="separator"></param>
		/// <param name="options"></param>
		/// <returns></returns>
		public static string[] Split( this string str, string separator, StringSplitOptions options )
		{
			return str.Split( new string[] { separator }, options );
		}

		#endregion

		#region "Array to Item Sequencing"

		/// <summary>
		/// Retrieves the item at the specified index in the list. Attempts to cast the item to the
		/// specified type, else returns the default value. The method will never raise
		/// <see cref="IndexOutOfRangeException"/>.
		/// </summary>
		/// <typeparam name="T">Item type</typeparam>
		/// <param name="array"></param>
		/// <param name="index"></param>
		/// <param name="otherwise"></param>
		/// <returns></returns>
		public static T GetSafe<T>( this IList array, int index, T otherwise = default( T ) )
		{
			if ( index < 0 || index >= array.Count )
			{
				return otherwise;
			}

			var item = array[index];
			// The is-check fails for null entries, so a null item returns otherwise even when T
			// accepts null. It also does no numeric conversion, so a boxed int does not match
			// long.
			if ( item is T )
			{
				return (T)item;
			}
			return otherwise;
		}

		/// <summary>
		/// Returns a concatenation of the two arrays. If the operands are null, they are replaced by
		/// and empty array of the same type.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="start"></param>
		/// <param name="end"></param>
		/// <returns></returns>
		public static T[] Add<T>( this T[] start, T[] end )
		{
			// Null operands count as empty, and the result is always a new array.
			if ( start == null )
			{
				start = new T[] { };
			}
			if ( end == null )
			{
				end = new T[] { };
			}

			var length = start.Length + end.Length;
			var result = new T[length];
			Array.Copy( start, result, start.Length );
			Array.Copy( end, 0, result, start.Length, end.Length );

			return result;
		}

		#endregion

		#region "WinForms"

		/// <summary>
		/// Replaces the <see cref="ComboBox.Items"/> of the specified <see cref="ComboBox"/> with the items in
		/// <paramref name="newItems"/>, while attempting to keep <see cref="ComboBox.SelectedItem"/>.
		/// If the old <see cref="ComboBox.SelectedIndex"/> doesn't exist in the new list, the index is set to 0.
		/// </summary>
		/// <param name="comboBox"></param>
		/// <param name="newItems"></param>
		public static void ReplaceItems( this ComboBox comboBox, IEnumerable<object> newItems )
		{
			// Only the position is kept, not the item, so whatever item now sits at that index
			// becomes selected.
			var selectedIndex = comboBox.SelectedIndex;
			comboBox.BeginUpdate();
			comboBox.Items.Clear();
			foreach ( var item in newItems )
			{
				comboBox.Items.Add( item );
			}
			comboBox.EndUpdate();

			// An empty new list, or no selection before the replacement, leaves nothing selected
			// after Clear.
			if ( comboBox.Items.Count <= 0 )
			{
				return;
			}

			if ( selectedIndex == -1 )
			{
				return;
			}

			comboBox.SelectedIndex = selectedIndex < comboBox.Items.Count ? selectedIndex : 0;
		}

		/// <summary>
		/// Adjust width of combobox for current the drop down depending on number of items.
		/// The size will never shrink from the control's width.
		/// </summary>
		public static void AdjustDropDownWidth( this ComboBox comboBox )
		{
			// Starting from the current DropDownWidth means the width can only grow.
			int width = comboBox.DropDownWidth;

			Graphics g = comboBox.CreateGraphics();
			Font font = comboBox.Font;

			// The scroll bar width is added only when the drop-down will show a scroll bar, which
			// happens when the items exceed MaxDropDownItems.
			int vertScrollBarWidth = (comboBox.Items.Count > comboBox.MaxDropDownItems)
				? SystemInformation.VerticalScrollBarWidth : 0;

			foreach ( object item in comboBox.Items )
			{
				String itemString = item.ToString();
				int itemWidth = (int)g.MeasureString( itemString, font ).Width + vertScrollBarWidth;
				if ( width < itemWidth )
					width = itemWidth;
			}
			comboBox.DropDownWidth = width;
		}

		#endregion
	}
}
