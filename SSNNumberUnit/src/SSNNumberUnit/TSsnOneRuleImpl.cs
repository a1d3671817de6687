namespace SSNNumberUnit
{
	using Borland.Delphi;
	using CYVEVIADateUnit;
	using DelphiSystem = Borland.Delphi.Units.System;

	/// <summary>
	/// What the countries with one rule (Norwegian, Danish, US, Dutch) share: a number is valid
	/// when ValidNumber gives its written form, it converts only to itself and it is a person's.
	/// A country whose numbers hold a gender or a birth date overrides IsSsnGenderMale and
	/// GetBirthday.
	/// </summary>
	public abstract class TSsnOneRuleImpl : ISsnRules
	{
		/// <summary>The number as written when valid, or null.</summary>
		protected abstract string ValidNumber(string Ssn);

		protected string ValidNumber(ShortString SsnStr)
		{
			return ValidNumber(DelphiSystem.PStrPas(SsnStr.Data));
		}

		public bool IsItAnySsn(ref ShortString SsnStr, ref int Rule)
		{
			string number = ValidNumber(SsnStr);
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

		public virtual bool IsSsnGenderMale(ShortString SsnStr, int Rule)
		{
			return false;
		}

		public virtual bool GetBirthday(ShortString SsnStr, int Rule, ref TCyveviaDate BirthDay)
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
			bool result = ValidNumber(SsnStr) != null;
			CompanyTypeInt = (byte)(result ? TCompanyType.ctPerson : TCompanyType.ctError);
			return result;
		}

		public abstract uint GetLocale();
	}
}
