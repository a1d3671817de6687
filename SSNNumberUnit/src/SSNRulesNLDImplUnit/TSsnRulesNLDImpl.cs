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
	public class TSsnRulesNLDImpl : TSsnOneRuleImpl
	{
		/// <summary>The 9 digits of a valid number, or null.</summary>
		protected override string ValidNumber(string Ssn)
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

		public override uint GetLocale()
		{
			return 1043;
		}
	}
}
