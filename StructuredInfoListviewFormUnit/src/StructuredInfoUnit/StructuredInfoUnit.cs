using System.Collections.Generic;

namespace StructuredInfoUnit
{
	/// <summary>
	/// A small table of text: named columns and rows of values. TStructuredInfoForm shows it in a
	/// list view and hands back the chosen row; the list shows the rows in the table's own order, so
	/// a list item's Index is the row's index here.
	/// </summary>
	public class TStructuredInfo
	{
		internal List<string> FColumnNames;
		internal List<TStructuredInfoRow> FRows;

		public TStructuredInfo( params string[] ColumnNames )
		{
			FColumnNames = new List<string>( ColumnNames ?? new string[] {} );
			FRows = new List<TStructuredInfoRow>();
		}

		public int ColumnCount => FColumnNames.Count;
		public int RowCount => FRows.Count;

		public string GetColumnName( int Index )
		{
			return FColumnNames[Index];
		}

		/// <summary>
		/// Case-insensitive lookup; -1 when no column has that name.
		/// </summary>
		public int IndexOfColumn( string ColumnName )
		{
			return FColumnNames.FindIndex( c => string.Equals( c, ColumnName, System.StringComparison.OrdinalIgnoreCase ) );
		}

		/// <summary>
		/// Adds a row; missing values are empty strings.
		/// </summary>
		public TStructuredInfoRow AddRow( params string[] Values )
		{
			TStructuredInfoRow Row = new TStructuredInfoRow( this, Values );
			FRows.Add( Row );
			return Row;
		}

		public int IndexOf( TStructuredInfoRow Row )
		{
			return FRows.IndexOf( Row );
		}

		/// <summary>
		/// Orders the rows by the named column (stable, case-insensitive); an unknown or empty name
		/// leaves the order as it is.
		/// </summary>
		public void Sort( string ColumnName )
		{
			int Col = IndexOfColumn( ColumnName );
			if( Col < 0 ) return;
			List<TStructuredInfoRow> Sorted = System.Linq.Enumerable.ToList( System.Linq.Enumerable.OrderBy( FRows, r => r[Col], System.StringComparer.CurrentCultureIgnoreCase ) );
			FRows.Clear();
			FRows.AddRange( Sorted );
		}

		public TStructuredInfoRow this[int Index] => FRows[Index];
	}

	/// <summary>
	/// One row of a TStructuredInfo: a value per column, read by column index or name.
	/// </summary>
	public class TStructuredInfoRow
	{
		internal TStructuredInfo FOwner;
		internal string[] FValues;

		internal TStructuredInfoRow( TStructuredInfo AOwner, string[] Values )
		{
			FOwner = AOwner;
			FValues = new string[AOwner.ColumnCount];
			for( int i = 0; i < FValues.Length; i++ ) FValues[i] = Values != null && i < Values.Length && Values[i] != null ? Values[i] : "";
		}

		public string this[int Column] => FValues[Column];

		/// <summary>
		/// Empty string when the table has no such column.
		/// </summary>
		public string this[string ColumnName]
		{
			get
			{
				int Col = FOwner.IndexOfColumn( ColumnName );
				return Col < 0 ? "" : FValues[Col];
			}
		}
	}
}
