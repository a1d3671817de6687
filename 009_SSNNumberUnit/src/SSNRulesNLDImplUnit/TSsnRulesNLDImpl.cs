namespace SSNRulesNLDImplUnit
{
	using System;
	using Borland.Delphi;
	using CYVEVIADateUnit;
	using SSNNumberUnit;
	using DelphiSystem = Borland.Delphi.Units.System;

	/// <summary>
	/// Dutch burgerservicenummer (BSN), one rule: 9 digits (spaces and dots dropped). The
	/// eleven-test: 9*d1 + 8*d2 + ... + 2*d8 - 1*d9 is divisible by 11 (and not 0). The number
	/// holds no birth date or gender; all numbers are personal.
	/// </summary>
	[TUnitName("SSNRulesNLDImplUnit")]
	public class TSsnRulesNLDImpl : ISsnRules
	{
		/// <summary>The 9 digits of a valid number, or null.</summary>
		private static string ValidNumber(string Ssn)
		{
			string s = Ssn.Replace(" ", "").Replace(".", "");
			if (s.Length != 9)
			{
				return null;
			}
			int sum = 0;
			for (int i = 0; i < 9; i++)
			{
				if (s[i] < '0' || s[i] > '9')
				{
					return null;
				}
				sum += (i < 8 ? 9 - i : -1) * (s[i] - '0');
			}
			return sum != 0 && sum % 11 == 0 ? s : null;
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
			return false;
		}

		public bool GetBirthday(ShortString SsnStr, int Rule, ref TCyveviaDate BirthDay)
		{
			BirthDay.SetDate(0, 0, 0);
			return false;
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
			return 1043;
		}
	}
}
