namespace SSNRulesDANImplUnit
{
	using System;
	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Vcl.Units;
	using CYVEVIADateUnit;
	using SSNNumberUnit;
	using DelphiSystem = Borland.Delphi.Units.System;

	/// <summary>
	/// Danish CPR numbers, one rule: "DDMMÅÅ-SSSS" (10 digits also accepted; the '-' is put in).
	/// The date must exist; the seventh digit with the year gives the century; the last digit is
	/// odd for men. Like the Norwegian rules beside it, the number is checked with the mod-11
	/// test (weights 4,3,2,7,6,5,4,3,2,1; sum divisible by 11). All numbers are personal.
	/// </summary>
	[TUnitName("SSNRulesDANImplUnit")]
	public class TSsnRulesDANImpl : TSsnOneRuleImpl
	{
		private static readonly int[] Weights = { 4, 3, 2, 7, 6, 5, 4, 3, 2, 1 };

		/// <summary>The number written "DDMMÅÅ-SSSS" when valid, or null.</summary>
		protected override string ValidNumber(string Ssn)
		{
			string s = SysUtils.StringReplace(Ssn, " ", "", TReplaceFlags.rfReplaceAll);
			if (s.Length == 11 && s[6] == '-')
			{
				s = s.Remove(6, 1);
			}
			if (s.Length != 10)
			{
				return null;
			}
			int sum = 0;
			for (int i = 0; i < 10; i++)
			{
				if (s[i] < '0' || s[i] > '9')
				{
					return null;
				}
				sum += Weights[i] * (s[i] - '0');
			}
			int year, month, day;
			BirthDate(s, out year, out month, out day);
			TDateTime date;
			if (sum % 11 != 0 || !SysUtils.TryEncodeDate((ushort)year, (ushort)month, (ushort)day, out date))
			{
				return null;
			}
			return s.Substring(0, 6) + "-" + s.Substring(6);
		}

		/// <summary>Seventh digit 0-3: 1900s; 4 or 9: 2000s up to year 36, else 1900s; 5-8: 2000s
		/// up to year 57, else 1800s.</summary>
		private static void BirthDate(string s, out int year, out int month, out int day)
		{
			day = SysUtils.StrToInt(s.Substring(0, 2));
			month = SysUtils.StrToInt(s.Substring(2, 2));
			year = SysUtils.StrToInt(s.Substring(4, 2));
			int seventh = s[6] - '0';
			if (seventh <= 3)
			{
				year += 1900;
			}
			else if (seventh == 4 || seventh == 9)
			{
				year += year <= 36 ? 2000 : 1900;
			}
			else
			{
				year += year <= 57 ? 2000 : 1800;
			}
		}

		public override bool IsSsnGenderMale(ShortString SsnStr, int Rule)
		{
			string number = ValidNumber(SsnStr);
			return number != null && (number[10] - '0') % 2 == 1;
		}

		public override bool GetBirthday(ShortString SsnStr, int Rule, ref TCyveviaDate BirthDay)
		{
			string number = ValidNumber(SsnStr);
			if (number == null)
			{
				BirthDay.SetDate(0, 0, 0);
				return false;
			}
			int year, month, day;
			BirthDate(number.Remove(6, 1), out year, out month, out day);
			BirthDay.SetDate((ushort)year, (ushort)month, (ushort)day);
			return true;
		}

		public override uint GetLocale()
		{
			return 1030;
		}
	}
}
