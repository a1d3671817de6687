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
	public class TSsnRulesDANImpl : ISsnRules
	{
		private static readonly int[] Weights = { 4, 3, 2, 7, 6, 5, 4, 3, 2, 1 };

		/// <summary>The number written "DDMMÅÅ-SSSS" when valid, or null.</summary>
		private static string ValidNumber(string Ssn)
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

		public bool IsItAnySsn(ref ShortString SsnStr, ref int Rule)
		{
			string number = ValidNumber(DelphiSystem.PStrPas(SsnStr.Data));
			if (number == null)
			{
				SsnStr.Data[0] = (byte)0;
				return false;
			}
			DelphiSystem.AnsiStrToPStr(ref SsnStr.Data, 255, number);
			Rule = 1;
			return true;
		}

		public bool IsSsnCompany(ShortString SsnStr, int Rule)
		{
			return false;
		}

		public bool IsSsnGenderMale(ShortString SsnStr, int Rule)
		{
			string number = ValidNumber(DelphiSystem.PStrPas(SsnStr.Data));
			return number != null && (number[10] - '0') % 2 == 1;
		}

		public bool GetBirthday(ShortString SsnStr, int Rule, ref TCyveviaDate BirthDay)
		{
			string number = ValidNumber(DelphiSystem.PStrPas(SsnStr.Data));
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

		/// <summary>There is one rule, so a number converts only to itself.</summary>
		public ShortString ConvertSsnToRule(int FromRule, ShortString SsnStr, int ToRule)
		{
			ShortString result = new ShortString("");
			if (FromRule == 1 && ToRule == 1)
			{
				DelphiSystem.PStrAsg(ref result.Data, SsnStr.Data);
			}
			return result;
		}

		public bool GetCompanyType(ShortString SsnStr, int Rule, out int CompanyTypeInt)
		{
			bool result = ValidNumber(DelphiSystem.PStrPas(SsnStr.Data)) != null;
			CompanyTypeInt = (byte)(result ? TCompanyType.ctPerson : TCompanyType.ctError);
			return result;
		}

		public uint GetLocale()
		{
			return 1030;
		}
	}
}
