/*
 * Keeps a year, month and day and stores whatever SetDate receives without checking it.
 * CurrentDate and Assign both pass through SetDate, and only IsValidDate checks whether the date
 * exists.
 */
namespace CYVEVIADateUnit {
	using System;
	using Borland.Delphi;
	using Borland.Vcl.Units;

	/// <summary>
	/// A calendar date held as year, month and day. It may hold a date that does not exist (for
	/// example 0-0-0); IsValidDate tells.
	/// </summary>
	[TUnitName("CYVEVIADateUnit")]
	public class TCyveviaDate {
		internal ushort FYear;
		internal ushort FMonth;
		internal ushort FDay;

		public TCyveviaDate() {
		}

		public int Year {
			get {
				return FYear;
			}
		}

		public void CurrentDate() {
			ushort Y = 0, M = 0, D = 0;
			// DecodeDate fills the three ref values from today's date, which SetDate then stores.
			SysUtils.DecodeDate(SysUtils.Date(), ref Y, ref M, ref D);
			SetDate(Y, M, D);
		}

		public void SetDate(ushort Year, ushort Month, ushort Day) {
			FYear = Year;
			FMonth = Month;
			FDay = Day;
		}

		public bool IsValidDate() {
			TDateTime Date;
			// The encoded Date is discarded and only the success flag is returned, so month 13
			// gives false.
			return SysUtils.TryEncodeDate(FYear, FMonth, FDay, out Date);
		}

		public void Assign(TCyveviaDate Source) {
			// A null Source throws when its fields are read.
			SetDate(Source.FYear, Source.FMonth, Source.FDay);
		}

		/// <summary>The date as YYYY-MM-DD.</summary>
		public override string ToString() {
			// The padding sets minimum widths, so year 5, month 3, day 7 gives "0005-03-07".
			return FYear.ToString("0000") + "-" + FMonth.ToString("00") + "-" + FDay.ToString("00");
		}

		public void Free() {
			TObjectHelper.Free(this);
		}
	}
}

namespace CYVEVIADateUnit.Units {
	public sealed class CYVEVIADateUnit {
		static CYVEVIADateUnit() {
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
		}
	}
}
