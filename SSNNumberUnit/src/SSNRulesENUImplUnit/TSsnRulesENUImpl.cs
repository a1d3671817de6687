namespace SSNRulesENUImplUnit
{
	using System;
	using Borland.Delphi;
	using CYVEVIADateUnit;
	using SSNNumberUnit;
	using DelphiSystem = Borland.Delphi.Units.System;

	/// <summary>
	/// United States social security numbers, one rule: "AAA-GG-SSSS" (9 digits also accepted; the
	/// dashes are put in). Area 001-899 but not 666, group 01-99, serial 0001-9999. The number
	/// holds no birth date, gender or check digit; all numbers are personal.
	/// </summary>
	[TUnitName("SSNRulesENUImplUnit")]
	public class TSsnRulesENUImpl : TSsnOneRuleImpl
	{
		/// <summary>The number written "AAA-GG-SSSS" when valid, or null.</summary>
		protected override string ValidNumber(string Ssn)
		{
			string s = Ssn.Replace(" ", "");
			if (s.Length == 11 && s[3] == '-' && s[6] == '-')
			{
				s = s.Remove(6, 1).Remove(3, 1);
			}
			if (s.Length != 9)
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
			int area = int.Parse(s.Substring(0, 3));
			int group = int.Parse(s.Substring(3, 2));
			int serial = int.Parse(s.Substring(5, 4));
			if (area == 0 || area == 666 || area >= 900 || group == 0 || serial == 0)
			{
				return null;
			}
			return s.Substring(0, 3) + "-" + s.Substring(3, 2) + "-" + s.Substring(5);
		}

		public override uint GetLocale()
		{
			return 1033;
		}
	}
}
