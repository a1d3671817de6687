namespace SSNNumberUnit {
	using System;
	using System.Globalization;
	using Borland.Delphi;
	using DelphiSystem = Borland.Delphi.Units.System;
	using CYVEVIADateUnit;
	using SSNRulesSVEImplUnit;
	using SSNRulesNORImplUnit;
	using SSNRulesDANImplUnit;
	using SSNRulesENUImplUnit;
	using SSNRulesNLDImplUnit;

	/// <summary>
	/// The kind of holder an organisation number names. The values are stored as integers by the
	/// rules (GetCompanyType), so their order is fixed.
	/// </summary>
	public enum TCompanyType : byte {
		ctError,
		ctUndetermined,
		ctPerson,
		ctAktiebolag,
		ctEkonomiskForening,
		ctStiftelse,
		ctHandelsBolag
	}

	/// <summary>
	/// One country's number rules. Numbers travel as short strings; Rule is the 1-based number
	/// of the written form within the country (for example short or long).
	/// </summary>
	[TUnitName("SSNNumberUnit")]
	public interface ISsnRules {
		/// <summary>
		/// Tries every rule; on success SsnStr holds the normalised number and Rule its rule, on
		/// failure SsnStr is emptied.
		/// </summary>
		bool IsItAnySsn(ref ShortString SsnStr, ref int Rule);
		bool IsSsnCompany(ShortString SsnStr, int Rule);
		bool IsSsnGenderMale(ShortString SsnStr, int Rule);
		/// <summary>Writes the birth date into BirthDay; false (and 0-0-0) when there is none.</summary>
		bool GetBirthday(ShortString SsnStr, int Rule, ref TCyveviaDate BirthDay);
		/// <summary>The number written by rule ToRule; empty when the rules cannot convert it.</summary>
		ShortString ConvertSsnToRule(int FromRule, ShortString SsnStr, int ToRule);
		/// <summary>CompanyTypeInt is a TCompanyType; false (ctError) for an empty or invalid number.</summary>
		bool GetCompanyType(ShortString SsnStr, int Rule, out int CompanyTypeInt);
		/// <summary>The Windows locale id (LCID) of the country.</summary>
		uint GetLocale();
	}

	/// <summary>
	/// Holds every country's rules and tells which are active: those whose locale is the current
	/// culture's, the Swedish ones when no country's is.
	/// </summary>
	[TUnitName("SSNNumberUnit")]
	public class TSsnRuleManager {
		public static TSsnRuleManager FInstance;

		internal readonly ISsnRules[] FRules = {
			new TSsnRulesSVEImpl(),
			new TSsnRulesNORImpl(),
			new TSsnRulesDANImpl(),
			new TSsnRulesENUImpl(),
			new TSsnRulesNLDImpl()
		};

		public static TSsnRuleManager GetInstance() {
			if (FInstance == null) {
				FInstance = new TSsnRuleManager();
			}
			return FInstance;
		}

		/// <summary>
		/// The rules of the current culture's locale; the first (Swedish) rules when none fits.
		/// </summary>
		public ISsnRules GetActiveRules() {
			uint Locale = (uint)CultureInfo.CurrentCulture.LCID;
			foreach (ISsnRules Rules in FRules) {
				if (Rules.GetLocale() == Locale) {
					return Rules;
				}
			}
			return FRules[0];
		}
	}

	/// <summary>
	/// The shared front to the active country's rules.
	/// </summary>
	[TUnitName("SSNNumberUnit")]
	public class TSsnRules {
		public static TSsnRules SsnRules;

		public static TSsnRules GetInstance() {
			if (SsnRules == null) {
				SsnRules = new TSsnRules();
			}
			return SsnRules;
		}

		/// <summary>
		/// The rules in force, chosen on every use so that they follow the current culture.
		/// </summary>
		public ISsnRules SsnRulesImpl {
			get {
				return TSsnRuleManager.GetInstance().GetActiveRules();
			}
		}

		/// <summary>
		/// The number written by Rule; empty when the number is invalid or cannot be converted.
		/// </summary>
		public string ConvertSsnToRule(TSsnNumber SsnNumber, int Rule) {
			ShortString Converted = SsnRulesImpl.ConvertSsnToRule(SsnNumber.Rule, new ShortString(SsnNumber.SsnNumber ?? ""), Rule);
			return DelphiSystem.PStrPas(Converted.Data);
		}

		public bool GetCompanyType(TSsnNumber SsnNumber, out int CompanyType) {
			return SsnRulesImpl.GetCompanyType(new ShortString(SsnNumber.SsnNumber ?? ""), SsnNumber.Rule, out CompanyType);
		}
	}
}
