namespace SSNRulesNORImplUnit
{
	using System;
	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Vcl.Units;
	using CYVEVIADateUnit;
	using SSNNumberUnit;
	using DelphiSystem = Borland.Delphi.Units.System;

	/// <summary>
	/// Norwegian fødselsnummer, one rule: "DDMMÅÅIIIKK" (11 digits; a space or '-' after the
	/// date is dropped). IIIKK: individual number (its last digit odd for men) and two mod-11
	/// check digits. D-numbers add 40 to the day, H-numbers 40 to the month. The individual number
	/// gives the century. All numbers are personal (no organisation numbers).
	/// </summary>
	[TUnitName("SSNRulesNORImplUnit")]
	public class TSsnRulesNORImpl : TSsnOneRuleImpl
	{
		private static readonly int[] Weights1 = { 3, 7, 6, 1, 8, 9, 4, 5, 2 };
		private static readonly int[] Weights2 = { 5, 4, 3, 2, 7, 6, 5, 4, 3, 2 };

		/// <summary>The 11 digits of a valid number, or null.</summary>
		protected override string ValidNumber(string Ssn)
		{
			string s = SysUtils.StringReplace(Ssn, " ", "", TReplaceFlags.rfReplaceAll);
			if (s.Length == 12 && (s[6] == '-'))
			{
				s = s.Remove(6, 1);
			}
			if (s.Length != 11)
			{
				return null;
			}
			foreach (char c in s)
			{
				if (c < '0' || c > '9')
				{
					return null;
				}
			}
			if (CheckDigit(s, Weights1) != s[9] - '0' || CheckDigit(s, Weights2) != s[10] - '0')
			{
				return null;
			}
			int year, month, day;
			if (!BirthDate(s, out year, out month, out day))
			{
				return null;
			}
			TDateTime date;
			return SysUtils.TryEncodeDate((ushort)year, (ushort)month, (ushort)day, out date) ? s : null;
		}

		/// <summary>11 - (weighted sum mod 11), 11 giving 0; 10 (no valid digit) gives -1.</summary>
		private static int CheckDigit(string s, int[] weights)
		{
			int sum = 0;
			for (int i = 0; i < weights.Length; i++)
			{
				sum += weights[i] * (s[i] - '0');
			}
			int digit = 11 - (sum % 11);
			return digit == 11 ? 0 : digit == 10 ? -1 : digit;
		}

		/// <summary>The birth date: D-number day and H-number month reduced by 40, century from
		/// the individual number (000-499: 1900s; 500-749 with year 54-99: 1800s; 500-999 with
		/// year 00-39: 2000s; 900-999 with year 40-99: 1900s).</summary>
		private static bool BirthDate(string s, out int year, out int month, out int day)
		{
			day = SysUtils.StrToInt(s.Substring(0, 2));
			month = SysUtils.StrToInt(s.Substring(2, 2));
			year = SysUtils.StrToInt(s.Substring(4, 2));
			int individual = SysUtils.StrToInt(s.Substring(6, 3));
			if (day > 40)
			{
				day -= 40;
			}
			if (month > 40)
			{
				month -= 40;
			}
			if (individual < 500)
			{
				year += 1900;
			}
			else if (individual < 750 && year >= 54)
			{
				year += 1800;
			}
			else if (year < 40)
			{
				year += 2000;
			}
			else if (individual >= 900)
			{
				year += 1900;
			}
			else
			{
				return false;
			}
			return true;
		}

		public override bool IsSsnGenderMale(ShortString SsnStr, int Rule)
		{
			string digits = ValidNumber(SsnStr);
			return digits != null && (digits[8] - '0') % 2 == 1;
		}

		public override bool GetBirthday(ShortString SsnStr, int Rule, ref TCyveviaDate BirthDay)
		{
			string digits = ValidNumber(SsnStr);
			int year, month, day;
			if (digits == null || !BirthDate(digits, out year, out month, out day))
			{
				BirthDay.SetDate(0, 0, 0);
				return false;
			}
			BirthDay.SetDate((ushort)year, (ushort)month, (ushort)day);
			return true;
		}

		public override uint GetLocale()
		{
			return 1044;
		}
	}
}
