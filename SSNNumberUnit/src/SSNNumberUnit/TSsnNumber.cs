/*
 * Holds an SSN string and a rule number, both set by validating through the shared rules object
 * from TSsnRules.GetInstance(). The birthday, company and gender queries each copy FSsn into a
 * length-prefixed ShortString, capped at 255 characters. They pass it with FRule to that same
 * rules object. FBirthDay is created in the constructor, filled by GetBirthDay and freed once by
 * Dispose. The remaining methods forward to TObjectHelper.
 */
namespace SSNNumberUnit {
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using System.Data;
	using Borland.Delphi;
	using Borland.Delphi.System;
	using Borland.Vcl;
	using Cyvevia.System;
	using CYVEVIADateUnit;
	
	[TUnitName("SSNNumberUnit")]
	public class TSsnNumber : System.IDisposable {
		/// <summary>
		/// Null until a value is set and empty after a failed validation; the queries coalesce null
		/// to an empty string.
		/// </summary>
		internal string FSsn;
		
		/// <summary>
		/// Written by reference by IsItAnySsn, reset to 0 when validation fails, and passed back to
		/// every rules query.
		/// </summary>
		internal int FRule;
		
		/// <summary>
		/// The returned BirthDay is this field itself, so a caller holds the same object that
		/// Dispose frees.
		/// </summary>
		internal TCyveviaDate FBirthDay;
		/// <summary>
		/// Asks the rules object on every call, writing into FBirthDay by reference, so the result
		/// tracks the current FSsn and FRule.
		/// </summary>
		internal TCyveviaDate GetBirthDay() {
			TCyveviaDate result;
			ISsnRules ISsnRulesInst;
			Borland.Delphi.ShortString SsnTemp;
			
			ISsnRulesInst = TSsnRules.GetInstance().SsnRulesImpl;
			SsnTemp = new Borland.Delphi.ShortString("");
			{
				// Inlined FSsn to ShortString
				SsnTemp.SetLength((byte)Math.Min((FSsn ?? "").Length, 255));
				// Offset 1 in BlockCopy leaves Data[0] for the length; a 12-character SSN gives
				// length 12 and fills Data[1..12].
				MarshaledString SsnTemp_marshaled = new MarshaledString(FSsn ?? "");
				// Only SsnTemp.Length bytes are copied, after the length byte, so the copy never
				// runs past the capped length.
				System.Buffer.BlockCopy(SsnTemp_marshaled.Value, 0, SsnTemp.Data, 1, SsnTemp.Length);
				// End of inlined FSsn to ShortString
				ISsnRulesInst.GetBirthday(
					SsnTemp, 
					FRule, 
					ref FBirthDay);
			}
			result = FBirthDay;
			return result;
		}
		
		internal void SetSsnNumber(string Value) {
			Borland.Delphi.ShortString StringTemp;
			
			StringTemp = new Borland.Delphi.ShortString("");
			{
				// Inlined Value to ShortString
				StringTemp.SetLength((byte)Math.Min((Value ?? "").Length, 255));
				MarshaledString Value_marshaled = new MarshaledString(Value ?? "");
				System.Buffer.BlockCopy(Value_marshaled.Value, 0, StringTemp.Data, 1, StringTemp.Length);
				// End of inlined Value to ShortString
				if (!TSsnRules.GetInstance().SsnRulesImpl.IsItAnySsn(ref StringTemp, ref FRule)) {
					FSsn = "";
					FRule = 0;
				} else {
					FSsn = PointerTstring.GetStringAtPointer(StringTemp.Data, 0);
				}
			}
		}
		
		/// <summary>
		/// FSsn starts null and FRule starts 0 until SsnNumber is set.
		/// </summary>
		public TSsnNumber() {
			this.FBirthDay = new CYVEVIADateUnit.TCyveviaDate();
		}
		// DESTRUCTOR
		protected internal bool Disposed_ = false;
		public virtual void Dispose() {
			// The flag makes a second Dispose do nothing, so FBirthDay is freed only once.
			if (!Disposed_) {
				FBirthDay.Free();
				Disposed_ = true;
			}
		}
		
		/// <summary>
		/// The date is copied into this instance's own FBirthDay, so the two objects never share a
		/// date; a null argument throws.
		/// </summary>
		public void Assign(TSsnNumber SsnNumber) {
			FSsn = SsnNumber.FSsn;
			FRule = SsnNumber.FRule;
			FBirthDay.Assign(SsnNumber.FBirthDay);
		}
		
		public bool IsValidSsn() {
			bool result;
			// Checks only for a non-empty string and makes no rules call.
			result = !string.IsNullOrEmpty(FSsn);
			return result;
		}
		
		public bool IsCompany() {
			bool result;
			ISsnRules ISsnRulesInst;
			Borland.Delphi.ShortString SsnTemp;
			
			ISsnRulesInst = TSsnRules.GetInstance().SsnRulesImpl;
			SsnTemp = new Borland.Delphi.ShortString("");
			{
				// Inlined FSsn to ShortString
				SsnTemp.SetLength((byte)Math.Min((FSsn ?? "").Length, 255));
				MarshaledString SsnTemp_marshaled = new MarshaledString(FSsn ?? "");
				System.Buffer.BlockCopy(SsnTemp_marshaled.Value, 0, SsnTemp.Data, 1, SsnTemp.Length);
				// End of inlined FSsn to ShortString
				result = ISsnRulesInst.IsSsnCompany(SsnTemp, FRule);
			}
			return result;
		}
		
		public bool IsGenderMale() {
			bool result;
			ISsnRules ISsnRulesInst;
			Borland.Delphi.ShortString SsnTemp;
			
			ISsnRulesInst = TSsnRules.GetInstance().SsnRulesImpl;
			SsnTemp = new Borland.Delphi.ShortString("");
			{
				// Inlined FSsn to ShortString
				SsnTemp.SetLength((byte)Math.Min((FSsn ?? "").Length, 255));
				MarshaledString SsnTemp_marshaled = new MarshaledString(FSsn ?? "");
				System.Buffer.BlockCopy(SsnTemp_marshaled.Value, 0, SsnTemp.Data, 1, SsnTemp.Length);
				// End of inlined FSsn to ShortString
				result = ISsnRulesInst.IsSsnGenderMale(SsnTemp, FRule);
			}
			return result;
		}
		
		[Browsable(false)]
		public string SsnNumber {
			get {
				string result;
				// Inlined FSsn to string
				result = FSsn;
				// End of inlined FSsn to string
				return result;
			}
			set {
				// Every assignment runs validation, which may clear both the string and the rule.
				SetSsnNumber(value);
			}
		}
		
		[Browsable(false)]
		public TCyveviaDate BirthDay {
			get {
				TCyveviaDate result;
				result = GetBirthDay();
				return result;
			}
		}
		
		[Browsable(false)]
		public int Rule {
			// Read-only; it changes only through assignments to SsnNumber.
			get {
				int result;
				result = FRule;
				return result;
			}
		}
		public void Free() {
			TObjectHelper.Free(this);
		}
		
		[return: TAliasType(typeof(TClass))]
		public TClass ClassType() {
			return TObjectHelper.ClassType(this);
		}
		
		/// <summary>
		/// These static forms take the class reference explicitly and pass it straight to
		/// TObjectHelper.
		/// </summary>
		[TMethod(4u)]
		public static string ClassName(TClass Self) {
			return TObjectHelper.ClassName(Self);
		}
		
		[TMethod(4u)]
		public static bool ClassNameIs(TClass Self, [In] string Name) {
			return TObjectHelper.ClassNameIs(Self, Name);
		}
		
		[TMethod(4u)]
		[return: TAliasType(typeof(TClass))]
		public static TClass ClassParent(TClass Self) {
			return TObjectHelper.ClassParent(Self);
		}
		
		[TMethod(4u)]
		public static System.Type ClassInfo(TClass Self) {
			return TObjectHelper.ClassInfo(Self);
		}
		
		[TMethod(4u)]
		public static bool InheritsFrom(TClass Self, TClass AClass) {
			return TObjectHelper.InheritsFrom(Self, AClass);
		}
		
		[TMethod(4u)]
		public static System.Reflection.MemberInfo MethodAddress(TClass Self, [In] string AName) {
			return TObjectHelper.MethodAddress(Self, AName);
		}
		
		[TMethod(4u)]
		public static string MethodName(TClass Self, System.Reflection.MemberInfo ACode) {
			return TObjectHelper.MethodName(Self, ACode);
		}
		public object FieldAddress([In] string AName) {
			return TObjectHelper.FieldAddress(this, AName);
		}
		public void Dispatch(ref object Message) {
			TObjectHelper.Dispatch(this, ref Message);
		}
	}
}
