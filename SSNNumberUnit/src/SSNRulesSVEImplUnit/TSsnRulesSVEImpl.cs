/*
 * Validates and reformats identity numbers held as length-prefixed short strings in two layouts:
 * rule 1, an 11-character form with '-' or '+' at position 7, and rule 2, a 12-character form with
 * a four-digit year. IsSsnOk is the hub. It strips spaces, rewrites a 12-character value into the
 * short form, checks the date part and a Luhn check digit, and reformats to the long form for rule
 * 2. ConvertSsnToRule dispatches to ConvertSsn1To2 or ConvertSsn2To1, which derive the century or
 * separator from today's date. IsSsnCompany, IsSsnGenderMale and GetCompanyType first normalise
 * through IsSsnOk or IsItAnySsn, and GetBirthday goes through ConvertSsnToRule. Value ShortString
 * parameters that get rewritten are cloned first, while IsSsnOk and IsItAnySsn rewrite the
 * caller's value by ref.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using CYVEVIADateUnit;
using SSNNumberUnit;
using DelphiSystem = Borland.Delphi.Units.System;

namespace SSNRulesSVEImplUnit
{
	[TUnitName("SSNRulesSVEImplUnit")]
	public partial class TSsnRulesSVEImpl : ISsnRules
	{
		/// <summary>
		/// Turns a short-form value into the 12-character form by prefixing a century. The century
		/// starts as today's, drops by 100 when the two-digit year exceeds today's two-digit year,
		/// and drops another 100 for '+'. Example: with a current year of 2024, "30" gives 2000,
		/// then 1900 since 30 &gt; 24, so the output starts 1930; with '+' it starts 1830. Any
		/// other separator, or a parse failure, gives an empty string.
		/// </summary>
		internal ShortString ConvertSsn1To2(ShortString SsnStr)
		{
			// ShortString is a struct holding an array reference, so the passed copy still shares
			// the caller's buffer; cloning keeps the caller's value untouched.
			SsnStr.Data = (byte[])SsnStr.Data.Clone();
			TCyveviaDate today;
			int century;
			int year;
			ShortString result;
			result.Data = new byte[256];
			today = new TCyveviaDate();
			today.CurrentDate();
			try
			{
				byte[] yearPart = new byte[256];
				// Characters 1–2 of the short form are the two-digit year.
				DelphiSystem.PStrCopy(ref yearPart, 256, SsnStr.Data, 1, 2);
				year = Borland.Vcl.Units.SysUtils.StrToInt(DelphiSystem.PStrPas(yearPart));
				// Integer division drops the last two digits, so 2024 becomes 2000.
				century = ((today.Year) / (100)) * (100);
				if ((today.Year % 100) < year)
				{
					century -= 100;
				}
				// Position 7 holds the separator, and its character decides the century.
				switch ((char)SsnStr.Data[7])
				{
				case '+':
					{
						century -= 100;
						byte[] monthDay = new byte[256];
						// Characters 3–6 are month and day, and characters 8–11 are the trailing
						// four digits; the separator at 7 is dropped.
						DelphiSystem.PStrCopy(ref monthDay, 256, SsnStr.Data, 3, 4);
						byte[] birthNumber = new byte[256];
						DelphiSystem.PStrCopy(ref birthNumber, 256, SsnStr.Data, 8, 4);
						byte[] converted = new byte[256];
						DelphiSystem.AnsiStrToPStr(ref converted, 255, string.Concat(Borland.Vcl.Units.SysUtils.IntToStr(century + year), DelphiSystem.PStrPas(monthDay), DelphiSystem.PStrPas(birthNumber)));
						DelphiSystem.PStrAsg(ref result.Data, converted);
					}
					break;
				case '-':
					{
						// IsSsnCompany validates with rule 1. For a company the century is forced,
						// so the output starts with "16" whatever the two-digit year; for example,
						// 1600 + 55 gives 1655. ConvertSsn2To1 recognises this prefix.
						if (IsSsnCompany(SsnStr, 1))
						{
							century = 1600;
						}
						byte[] monthDay = new byte[256];
						DelphiSystem.PStrCopy(ref monthDay, 256, SsnStr.Data, 3, 4);
						byte[] birthNumber = new byte[256];
						DelphiSystem.PStrCopy(ref birthNumber, 256, SsnStr.Data, 8, 4);
						byte[] converted = new byte[256];
						DelphiSystem.AnsiStrToPStr(ref converted, 255, string.Concat(Borland.Vcl.Units.SysUtils.IntToStr(century + year), DelphiSystem.PStrPas(monthDay), DelphiSystem.PStrPas(birthNumber)));
						DelphiSystem.PStrAsg(ref result.Data, converted);
					}
					break;
				default:
					result.Data[0] = (byte)0;
					break;
				}
			}
			catch (Exception caught)
			{
				// Non-Exception throws arrive wrapped, and unwrapping lets CurrentException hold
				// the original object while the handler runs; it is cleared again before leaving.
				object e = (caught is RuntimeWrappedException) ? ((RuntimeWrappedException)caught).WrappedException : caught;
				DelphiSystem.CurrentException = e;
				result.Data[0] = (byte)0;
				DelphiSystem.CurrentException = null;
			}
			// Reached after both the normal path and the caught path.
			today.Free();
			return result;
		}

		/// <summary>
		/// Turns a 12-character value back into the short form: characters 3–8, a separator, then
		/// characters 9–12. An empty input is returned as an empty copy.
		/// </summary>
		internal ShortString ConvertSsn2To1(ShortString SsnStr)
		{
			SsnStr.Data = (byte[])SsnStr.Data.Clone();
			ConvertSsn2To1Locals locals;
			locals.SsnStr = SsnStr;
			ShortString result;
			result.Data = new byte[256];
			if (DelphiSystem.PStrCmp(DelphiSystem.PStrPas(locals.SsnStr.Data), "") == 0)
			{
				DelphiSystem.PStrAsg(ref result.Data, locals.SsnStr.Data);
			}
			else
			{
				byte[] prefix = new byte[256];
				DelphiSystem.PStrCopy(ref prefix, 256, locals.SsnStr.Data, 1, 2);
				// A "16" prefix is the century ConvertSsn1To2 forces for companies, so the
				// separator here is '-' with no age check.
				if (DelphiSystem.PStrCmp(DelphiSystem.PStrPas(prefix), "16") == 0)
				{
					byte[] datePart = new byte[256];
					DelphiSystem.PStrCopy(ref datePart, 256, locals.SsnStr.Data, 3, 6);
					byte[] birthNumber = new byte[256];
					DelphiSystem.PStrCopy(ref birthNumber, 256, locals.SsnStr.Data, 9, 4);
					byte[] converted = new byte[256];
					DelphiSystem.AnsiStrToPStr(ref converted, 255, string.Concat(DelphiSystem.PStrPas(datePart), "-", DelphiSystem.PStrPas(birthNumber)));
					DelphiSystem.PStrAsg(ref result.Data, converted);
				}
				else
				{
					byte[] datePart = new byte[256];
					DelphiSystem.PStrCopy(ref datePart, 256, locals.SsnStr.Data, 3, 6);
					// The separator comes from the age computed from the four-digit year: '+' at
					// 100 years or more, '-' otherwise.
					string separator = DelphiSystem.CharToStr(IsPersonLongerThan100(ref locals));
					byte[] birthNumber = new byte[256];
					DelphiSystem.PStrCopy(ref birthNumber, 256, locals.SsnStr.Data, 9, 4);
					byte[] converted = new byte[256];
					DelphiSystem.AnsiStrToPStr(ref converted, 255, string.Concat(DelphiSystem.PStrPas(datePart), separator, DelphiSystem.PStrPas(birthNumber)));
					DelphiSystem.PStrAsg(ref result.Data, converted);
				}
			}
			return result;
		}

		public ushort Version()
		{
			ushort result;
			result = 0;
			return result;
		}

		public ShortString Language()
		{
			ShortString result;
			result.Data = new byte[256];
			// The array's first element is the length byte, so the copy count is one more than it.
			Array.Copy((System.Array)new byte[] { 6, 83, 119, 101, 100, 101, 110 }, (System.Array)result.Data, 7);
			return result;
		}

		public bool OkToConvertSsnToRule(int FromRule, int ToRule)
		{
			bool result;
			// Only rules 1 and 2 pass, which matches NoOfSsnRules; any other pair makes
			// ConvertSsnToRule return an empty string.
			result = (FromRule >= 1) && (FromRule < 3) && (ToRule >= 1) && (ToRule < 3);
			return result;
		}

		public int NoOfSsnRules()
		{
			int result;
			result = 2;
			return result;
		}

		/// <summary>
		/// Gives a fixed length-prefixed display pattern per rule; a rule other than 1 or 2 gives
		/// an empty string.
		/// </summary>
		public ShortString SsnShowRules(int Rule)
		{
			ShortString result;
			result.Data = new byte[256];
			switch(Rule)
			{
			case 1:
					Array.Copy((System.Array)new byte[] { 11, 197, 197, 77, 77, 68, 68, 45, 88, 88, 88, 88 }, (System.Array)result.Data, 12);
				break;
			case 2:
					Array.Copy((System.Array)new byte[] { 12, 83, 83, 197, 197, 77, 77, 68, 68, 88, 88, 88, 88 }, (System.Array)result.Data, 13);
				break;
			default:
				result.Data[0] = (byte)0;
				break;
			}
			return result;
		}

		public int NoOfCharsInRule(int Rule)
		{
			int result;
			// Returns 12 whatever Rule is.
			result = 12;
			return result;
		}

		/// <summary>
		/// Validates SsnStr and rewrites it by ref: spaces are removed, the value is brought to the
		/// short form, and for rule 2 it is converted to the long form at the end. Rule affects
		/// only that last reformat, so the checks are the same for both rules. An empty value is
		/// accepted and returns true. Any exception empties SsnStr and returns false.
		/// </summary>
		public bool IsSsnOk(ref ShortString SsnStr, int Rule)
		{
			ushort Y = default(ushort), M = default(ushort), D = default(ushort);
			bool result;
			try
			{
				result = true;
				int i;
				bool BigDateOk;
				int pos, sum, digit;
				string Temp;
				byte[] trimmed = new byte[256];
				DelphiSystem.AnsiStrToPStr(ref trimmed, 255, Borland.Vcl.Units.SysUtils.StringReplace(DelphiSystem.PStrPas(SsnStr.Data), " ", "", TReplaceFlags.rfReplaceAll));
				// SsnStr is rewritten in place here, so callers see the space-free value even if a
				// later check fails.
				DelphiSystem.PStrAsg(ref SsnStr.Data, trimmed);
				BigDateOk = false;
				// A 12-character long-format value is first rewritten in the 11-character short
				// format, so one checksum path serves both rules. Values starting with "16" always
				// get '-' and set BigDateOk, so the date check is skipped (organisation number).
				if (SsnStr.Data[0] == 12)
				{
					byte[] prefix = new byte[256];
					DelphiSystem.PStrCopy(ref prefix, 256, SsnStr.Data, 1, 2);
					Temp = DelphiSystem.PStrPas(prefix);
					if (DelphiSystem.PStrCmp(Temp, "16") != 0)
					{
						byte[] yearPart = new byte[256];
						DelphiSystem.PStrCopy(ref yearPart, 256, SsnStr.Data, 1, 4);
						Temp = DelphiSystem.PStrPas(yearPart);
						// Age is judged on years alone: today's year minus the four-digit year.
						// For example, 2024 minus 1924 is 100, which gives '+'.
						Borland.Vcl.Units.SysUtils.DecodeDate(Borland.Vcl.Units.SysUtils.Date(), ref Y, ref M, ref D);
						if ((Y - Borland.Vcl.Units.SysUtils.StrToInt(Temp)) >= 100)
						{
							byte[] datePart = new byte[256];
							DelphiSystem.PStrCopy(ref datePart, 256, SsnStr.Data, 3, 6);
							byte[] birthNumber = new byte[256];
							DelphiSystem.PStrCopy(ref birthNumber, 256, SsnStr.Data, 9, 4);
							byte[] shortForm = new byte[256];
							DelphiSystem.AnsiStrToPStr(ref shortForm, 255, string.Concat(DelphiSystem.PStrPas(datePart), "+", DelphiSystem.PStrPas(birthNumber)));
							DelphiSystem.PStrAsg(ref SsnStr.Data, shortForm);
						}
						else
						{
							byte[] datePart = new byte[256];
							DelphiSystem.PStrCopy(ref datePart, 256, SsnStr.Data, 3, 6);
							byte[] birthNumber = new byte[256];
							DelphiSystem.PStrCopy(ref birthNumber, 256, SsnStr.Data, 9, 4);
							byte[] shortForm = new byte[256];
							DelphiSystem.AnsiStrToPStr(ref shortForm, 255, string.Concat(DelphiSystem.PStrPas(datePart), "-", DelphiSystem.PStrPas(birthNumber)));
							DelphiSystem.PStrAsg(ref SsnStr.Data, shortForm);
						}
					}
					else
					{
						BigDateOk = true;
						byte[] datePart = new byte[256];
						DelphiSystem.PStrCopy(ref datePart, 256, SsnStr.Data, 3, 6);
						byte[] birthNumber = new byte[256];
						DelphiSystem.PStrCopy(ref birthNumber, 256, SsnStr.Data, 9, 4);
						byte[] shortForm = new byte[256];
						DelphiSystem.AnsiStrToPStr(ref shortForm, 255, string.Concat(DelphiSystem.PStrPas(datePart), "-", DelphiSystem.PStrPas(birthNumber)));
						DelphiSystem.PStrAsg(ref SsnStr.Data, shortForm);
					}
				}
				// A value with no separator is kept only at 10 characters and only if it parses as
				// a number; any other non-empty length fails here.
				if ((DelphiSystem.Pos("-", DelphiSystem.PStrPas(SsnStr.Data)) == 0) && (DelphiSystem.Pos("+", DelphiSystem.PStrPas(SsnStr.Data)) == 0))
				{
					if (SsnStr.Data[0] == 10)
					{
						try
						{
							// Used purely as a numeric test. The parsed value is discarded, and a
							// parse failure lands in the catch below.
							Borland.Vcl.Units.SysUtils.StrToFloat(DelphiSystem.PStrPas(SsnStr.Data));
							// Inserts a one-character string at position 7, giving the
							// 11-character separated layout the checks below require.
							DelphiSystem.PStrInsert(new byte[] { 1, 45 }, ref SsnStr.Data, 256, 7);
						}
						catch (Exception caught)
						{
							object e = (caught is RuntimeWrappedException) ? ((RuntimeWrappedException)caught).WrappedException : caught;
							DelphiSystem.CurrentException = e;
							result = false;
							DelphiSystem.CurrentException = null;
						}
					}
					else
					{
						if (DelphiSystem.PStrCmp(DelphiSystem.PStrPas(SsnStr.Data), "") != 0)
						{
							result = false;
						}
					}
				}
				if (result)
				{
					// Only an 11-character value with its separator at position 7 is checked
					// further; anything else that is non-empty fails.
					if ((SsnStr.Data[0] == 11) && ((DelphiSystem.Pos("-", DelphiSystem.PStrPas(SsnStr.Data)) == 7) || (DelphiSystem.Pos("+", DelphiSystem.PStrPas(SsnStr.Data)) == 7)))
					{
						// Both helpers return true when the date part is unacceptable: the first
						// for months 13–19, the second when the date cannot be encoded.
						if (IsSsnDateOk(SsnStr) || IsSsnNewOrganisationDateOk(SsnStr, BigDateOk))
						{
							result = false;
						}
						else
						{
							// Luhn check over the nine digits before the check digit, skipping the
							// separator at position 7. Positions 1, 3, 5, 8 and 10 are doubled,
							// with 9 subtracted from any result above 9, and positions 2, 4, 6 and
							// 9 are added as they are. Example: 811218-9876 gives
							// 7+1+2+2+2+8+9+8+5 = 44, and 10 - 4 = 6 matches the last digit.
							sum = 0;
							i = 0;
							for (pos = 1; pos <= 10; pos++)
							{
								if (pos == 7)
								{
									continue;
								}
								digit = Borland.Vcl.Units.SysUtils.StrToInt(DelphiSystem.AnsiCharToStr((AnsiChar)SsnStr.Data[pos]));
								if ((pos == 2) || (pos == 4) || (pos == 6) || (pos == 9))
								{
									i = digit;
								}
								else
								{
									i = digit << 1;
									if (i > 9)
									{
										i -= 9;
									}
								}
								sum += i;
							}
							i = Borland.Vcl.Units.SysUtils.StrToInt(DelphiSystem.AnsiCharToStr((AnsiChar)SsnStr.Data[11]));
							// A check digit of 0 is compared as 10, which is what 10 - (sum % 10)
							// yields when sum is a multiple of 10.
							if (i == 0)
							{
								i = 10;
							}
							if (i != (10 - (sum % 10)))
							{
								result = false;
							}
						}
					}
					else if (DelphiSystem.PStrCmp(DelphiSystem.PStrPas(SsnStr.Data), "") != 0)
					{
						result = false;
					}
				}
				// Runs whether or not the checks above passed.
				if (Rule == 2)
				{
					DelphiSystem.PStrAsg(ref SsnStr.Data, ConvertSsnToRule(1, SsnStr, 2).Data);
				}
			}
			catch (Exception caught)
			{
				object e = (caught is RuntimeWrappedException) ? ((RuntimeWrappedException)caught).WrappedException : caught;
				DelphiSystem.CurrentException = e;
				// On exception the caller's value is emptied.
				SsnStr.Data[0] = (byte)0;
				result = false;
				DelphiSystem.CurrentException = null;
			}
			return result;
		}

		/// <summary>
		/// Tries rules 1 up to NoOfSsnRules in order on a scratch copy and stops at the first one
		/// IsSsnOk accepts. It stores that rule and the normalised value in the by-ref arguments.
		/// Because IsSsnOk rewrites its argument, the scratch copy is restored from SsnStr after
		/// each failed try. If no rule passes, SsnStr is emptied and Rule is left unchanged.
		/// </summary>
		public bool IsItAnySsn(ref ShortString SsnStr, ref int Rule)
		{
			int i;
			int count;
			bool result;
			ShortString TempStr;
			TempStr.Data = new byte[256];
			result = false;
			DelphiSystem.PStrAsg(ref TempStr.Data, SsnStr.Data);
			count = NoOfSsnRules();
			for (i = 1; i <= count; i++)
			{
				if (IsSsnOk(ref TempStr, i))
				{
					Rule = i;
					DelphiSystem.PStrAsg(ref SsnStr.Data, TempStr.Data);
					result = true;
					break;
				}
				DelphiSystem.PStrAsg(ref TempStr.Data, SsnStr.Data);
			}
			if (!result)
			{
				SsnStr.Data[0] = (byte)0;
			}
			return result;
		}

		/// <summary>
		/// Validates with IsSsnOk first, so the tested character comes from the normalised layout:
		/// position 3 in the short form, position 5 in the long form, both the first month digit. A
		/// code above 49 there counts as a company. Invalid values and other rules give false.
		/// </summary>
		public bool IsSsnCompany(ShortString SsnStr, int Rule)
		{
			SsnStr.Data = (byte[])SsnStr.Data.Clone();
			bool result;
			if (IsSsnOk(ref SsnStr, Rule))
			{
				switch(Rule)
				{
				case 1:
					result = SsnStr.Data[3] > 49;
					break;
				case 2:
					result = SsnStr.Data[5] > 49;
					break;
				default:
					result = false;
					break;
				}
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Only valid, non-company values can give true. After IsSsnOk the length is 11 for rule 1
		/// or 12 for rule 2, and in each case the digit just before the check digit is tested; an
		/// odd digit means true.
		/// </summary>
		public bool IsSsnGenderMale(ShortString SsnStr, int Rule)
		{
			SsnStr.Data = (byte[])SsnStr.Data.Clone();
			bool result;
			result = false;
			if (IsSsnOk(ref SsnStr, Rule) && (!IsSsnCompany(SsnStr, Rule)))
			{
				switch (SsnStr.Data[0])
				{
				case 11:
					result = IsOddIfChar((AnsiChar)SsnStr.Data[10]);
					break;
				case 12:
					result = IsOddIfChar((AnsiChar)SsnStr.Data[11]);
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Fills BirthDay in place from the long form, converting rule 1 input first; any other
		/// rule is read as already in the long form. No checksum test is made here. An invalid date
		/// or a parse failure sets BirthDay to 0/0/0 and returns false.
		/// </summary>
		public bool GetBirthday(ShortString SsnStr, int Rule, ref TCyveviaDate BirthDay)
		{
			SsnStr.Data = (byte[])SsnStr.Data.Clone();
			bool result;
			result = true;
			if (Rule == 1)
			{
				// ConvertSsn1To2 picks the century from today's date and the separator, so the
				// year read below depends on both.
				DelphiSystem.PStrAsg(ref SsnStr.Data, ConvertSsnToRule(1, SsnStr, 2).Data);
			}
			try
			{
				byte[] yearPart = new byte[256];
				DelphiSystem.PStrCopy(ref yearPart, 256, SsnStr.Data, 1, 4);
				ushort year = (ushort)Borland.Vcl.Units.SysUtils.StrToInt(DelphiSystem.PStrPas(yearPart));
				byte[] monthPart = new byte[256];
				DelphiSystem.PStrCopy(ref monthPart, 256, SsnStr.Data, 5, 2);
				ushort month = (ushort)Borland.Vcl.Units.SysUtils.StrToInt(DelphiSystem.PStrPas(monthPart));
				byte[] dayPart = new byte[256];
				DelphiSystem.PStrCopy(ref dayPart, 256, SsnStr.Data, 7, 2);
				ushort day = (ushort)Borland.Vcl.Units.SysUtils.StrToInt(DelphiSystem.PStrPas(dayPart));
				// A coordination number carries the day plus 60.
				BirthDay.SetDate(year, month, (ushort)(day > 60 ? day - 60 : day));
				if (!BirthDay.IsValidDate())
				{
					BirthDay.SetDate(0, 0, 0);
					result = false;
				}
			}
			catch (Exception caught)
			{
				object e = (caught is RuntimeWrappedException) ? ((RuntimeWrappedException)caught).WrappedException : caught;
				DelphiSystem.CurrentException = e;
				BirthDay.SetDate(0, 0, 0);
				result = false;
				DelphiSystem.CurrentException = null;
			}
			return result;
		}

		/// <summary>
		/// Returns an empty string for a rule pair outside 1–2 and a copy for the same rule;
		/// otherwise it dispatches on FromRule.
		/// </summary>
		public ShortString ConvertSsnToRule(int FromRule, ShortString SsnStr, int ToRule)
		{
			SsnStr.Data = (byte[])SsnStr.Data.Clone();
			ShortString result;
			result.Data = new byte[256];
			result.Data[0] = (byte)0;
			if (OkToConvertSsnToRule(FromRule, ToRule))
			{
				if (FromRule != ToRule)
				{
					switch (FromRule)
					{
					case 1:
						DelphiSystem.PStrAsg(ref result.Data, ConvertSsn1To2(SsnStr).Data);
						break;
					case 2:
						DelphiSystem.PStrAsg(ref result.Data, ConvertSsn2To1(SsnStr).Data);
						break;
					}
				}
				else
				{
					DelphiSystem.PStrAsg(ref result.Data, SsnStr.Data);
				}
			}
			return result;
		}

		/// <summary>
		/// Classifies the value into a TCompanyType and returns its numeric value in
		/// CompanyTypeInt. Empty or unrecognised input gives ctError and false; otherwise the
		/// result is true with one of the other types. The value is normalised by IsItAnySsn and,
		/// if it matched as rule 2, converted to the short form, so the positions tested below are
		/// short-form positions.
		/// </summary>
		public bool GetCompanyType(ShortString SsnStr, int Rule, out int CompanyTypeInt)
		{
			SsnStr.Data = (byte[])SsnStr.Data.Clone();
			TCompanyType cType;
			bool result;
			result = false;
			cType = TCompanyType.ctError;
			// SsnStr is a clone and Rule a by-value parameter, so IsItAnySsn changes only local
			// copies.
			if ((DelphiSystem.PStrCmp(DelphiSystem.PStrPas(SsnStr.Data), Borland.Vcl.Units.SysUtils.EmptyStr) != 0) && (IsItAnySsn(ref SsnStr, ref Rule)))
			{
				if (Rule == 2)
				{
					DelphiSystem.PStrAsg(ref SsnStr.Data, ConvertSsnToRule(Rule, SsnStr, 1).Data);
				}
				// Two fixed leading prefixes are classed ctUndetermined before any other test.
				if ((SsnStr.Data[1] == 53) && (SsnStr.Data[2] == 49) && (SsnStr.Data[3] == 54))
				{
					cType = TCompanyType.ctUndetermined;
				}
				else
				{
					if ((SsnStr.Data[1] == 56) && (SsnStr.Data[2] == 56) && (SsnStr.Data[3] == 52) && (SsnStr.Data[4] == 52))
					{
						cType = TCompanyType.ctUndetermined;
					}
					else
					{
						// The third and fourth characters decide between person and organisation.
						// Values at or below a fixed threshold become ctPerson. Above it, the
						// first one or two characters pick the organisation type, with
						// ctUndetermined when none match.
						if ((SsnStr.Data[3] > 49) || ((SsnStr.Data[3] == 49) && (SsnStr.Data[4] > 50)))
						{
							if (((SsnStr.Data[1] == 53) && (SsnStr.Data[2] == 53)) || ((SsnStr.Data[1] == 53) && ((SsnStr.Data[2] == 48) || (SsnStr.Data[2] == 50))))
							{
								cType = TCompanyType.ctAktiebolag;
							}
							else
							{
								if (SsnStr.Data[1] == 55)
								{
									cType = TCompanyType.ctEkonomiskForening;
								}
								else
								{
									if (SsnStr.Data[1] == 56)
									{
										cType = TCompanyType.ctStiftelse;
									}
									else
									{
										if (((SsnStr.Data[1] == 57) && (SsnStr.Data[2] == 49)) || ((SsnStr.Data[1] == 57) && (SsnStr.Data[2] == 54)))
										{
											cType = TCompanyType.ctHandelsBolag;
										}
										else
										{
											cType = TCompanyType.ctUndetermined;
										}
									}
								}
							}
						}
						else
						{
							cType = TCompanyType.ctPerson;
						}
					}
				}
				result = true;
			}
			// Cast through byte before widening to int.
			CompanyTypeInt = (byte)cType;
			return result;
		}

		/// <summary>
		/// A fixed length-prefixed set of characters accepted as input.
		/// </summary>
		public ShortString GetAllowedInputChars()
		{
			ShortString result;
			result.Data = new byte[256];
			Array.Copy((System.Array)new byte[] { 12, 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 45, 43 }, (System.Array)result.Data, 13);
			return result;
		}

		public uint GetLocale()
		{
			uint result;
			result = 1053;
			return result;
		}

		/// <summary>
		/// Forwards to TObjectHelper. The class-level members below do the same, casting the
		/// metaclass Self to TClass.
		/// </summary>
		public void Free()
		{
			TObjectHelper.Free(this);
		}

		[return: TAliasType(typeof(TClass))]
		public TClass ClassType()
		{
			return TObjectHelper.ClassType(this);
		}

		[TMethod(4)]
		public static string ClassName(Meta Self)
		{
			return TObjectHelper.ClassName((TClass)Self);
		}

		[TMethod(4)]
		public static bool ClassNameIs(Meta Self, [In]string Name)
		{
			return TObjectHelper.ClassNameIs((TClass)Self, Name);
		}

		[TMethod(4)]
		[return: TAliasType(typeof(TClass))]
		public static TClass ClassParent(Meta Self)
		{
			return TObjectHelper.ClassParent((TClass)Self);
		}

		[TMethod(4)]
		public static Type ClassInfo(Meta Self)
		{
			return TObjectHelper.ClassInfo((TClass)Self);
		}

		[TMethod(4)]
		public static bool InheritsFrom(Meta Self, TClass AClass)
		{
			return TObjectHelper.InheritsFrom((TClass)Self, AClass);
		}

		[TMethod(4)]
		public static MemberInfo MethodAddress(Meta Self, [In]string AName)
		{
			return TObjectHelper.MethodAddress((TClass)Self, AName);
		}

		[TMethod(4)]
		public static string MethodName(Meta Self, MemberInfo ACode)
		{
			return TObjectHelper.MethodName((TClass)Self, ACode);
		}

		public object FieldAddress([In]string AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}

		public void Dispatch(ref object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}

		/// <summary>
		/// Reads year, month and day from positions 1–4, 5–6 and 7–8 of the long form. Only the
		/// years are compared, so a year 100 or more before today's gives '+'. Any exception while
		/// parsing or setting the date gives '-'. Both date objects are freed on either path.
		/// </summary>
		private static char IsPersonLongerThan100([In] ref ConvertSsn2To1Locals locals)
		{
			TCyveviaDate BirthDay;
			TCyveviaDate Today;
			BirthDay = new TCyveviaDate();
			Today = new TCyveviaDate();
			Today.CurrentDate();
			char result;
			try
			{
				byte[] yearPart = new byte[256];
				DelphiSystem.PStrCopy(ref yearPart, 256, locals.SsnStr.Data, 1, 4);
				ushort year = (ushort)Borland.Vcl.Units.SysUtils.StrToInt(DelphiSystem.PStrPas(yearPart));
				byte[] monthPart = new byte[256];
				DelphiSystem.PStrCopy(ref monthPart, 256, locals.SsnStr.Data, 5, 2);
				ushort month = (ushort)Borland.Vcl.Units.SysUtils.StrToInt(DelphiSystem.PStrPas(monthPart));
				byte[] dayPart = new byte[256];
				DelphiSystem.PStrCopy(ref dayPart, 256, locals.SsnStr.Data, 7, 2);
				BirthDay.SetDate(year, month, (ushort)Borland.Vcl.Units.SysUtils.StrToInt(DelphiSystem.PStrPas(dayPart)));
				if ((Today.Year - BirthDay.Year) >= 100)
				{
					result = '+';
				}
				else
				{
					result = '-';
				}
			}
			catch (Exception caught)
			{
				object e = (caught is RuntimeWrappedException) ? ((RuntimeWrappedException)caught).WrappedException : caught;
				DelphiSystem.CurrentException = e;
				result = '-';
				DelphiSystem.CurrentException = null;
			}
			BirthDay.Free();
			Today.Free();
			return result;
		}

		/// <summary>
		/// Subtracts 48 from the character code and tests for a remainder of 1. A code below 48
		/// leaves a remainder of 0 or -1 in C#, so it gives false.
		/// </summary>
		private static bool IsOddIfChar(AnsiChar C)
		{
			bool result;
			result = (((int)C - 48) % 2) == 1;
			return result;
		}

		/// <summary>
		/// Returns true, which means reject in IsSsnOk, only for months 13 to 19 in positions 3–4.
		/// Other months, including 20 and above, go on to IsSsnNewOrganisationDateOk.
		/// </summary>
		private static bool IsSsnDateOk([In] ShortString SSNStr)
		{
			int Month;
			bool result;
			byte[] monthPart = new byte[256];
			DelphiSystem.PStrCopy(ref monthPart, 256, SSNStr.Data, 3, 2);
			Month = Borland.Vcl.Units.SysUtils.StrToInt(DelphiSystem.PStrPas(monthPart));
			result = (Month > 12) && (Month < 20);
			return result;
		}

		/// <summary>
		/// LongFormatStartingWith16 (an organisation number) skips the date test, as a month above
		/// 12 does. Days above 60 are reduced by 60 before encoding, padded to two digits when the
		/// result is below 10. For example, day 63 becomes 03.
		/// </summary>
		private static bool IsSsnNewOrganisationDateOk([In] ShortString SSNStr, bool LongFormatStartingWith16)
		{
			int Day;
			string twoDigitYearMonthDay;
			TDateTime date;
			if (LongFormatStartingWith16)
			{
				return false;
			}
			else
			{
				byte[] monthPart = new byte[256];
				DelphiSystem.PStrCopy(ref monthPart, 256, SSNStr.Data, 3, 2);
				// A month of 00 or above 12 ends the test with false, so such values are never
				// date-checked; months 13–19 are already rejected by IsSsnDateOk.
				if ((DelphiSystem.PStrCmp(DelphiSystem.PStrPas(monthPart), "00") == 0) || (Borland.Vcl.Units.SysUtils.StrToInt(DelphiSystem.PStrPas(monthPart)) > 12))
				{
					return false;
				}
			}
			byte[] dayPart = new byte[256];
			DelphiSystem.PStrCopy(ref dayPart, 256, SSNStr.Data, 5, 2);
			Day = Borland.Vcl.Units.SysUtils.StrToInt(DelphiSystem.PStrPas(dayPart));
			// Day 60 itself is not reduced, and it then fails to encode.
			if (Day > 60)
			{
				byte[] yearMonthPart = new byte[256];
				DelphiSystem.PStrCopy(ref yearMonthPart, 256, SSNStr.Data, 1, 4);
				string yearMonth = DelphiSystem.PStrPas(yearMonthPart);
				string padding = Borland.Vcl.Units.StrUtils.IfThen((Day < 70), "0", "");
				string realDay = Borland.Vcl.Units.SysUtils.IntToStr(Day - 60);
				byte[] restPart = new byte[256];
				// Copies from position 7 to the end, that is the separator and trailing digits, so
				// the string keeps the short-form layout.
				DelphiSystem.PStrCopy(ref restPart, 256, SSNStr.Data, 7, 20);
				twoDigitYearMonthDay = string.Concat(yearMonth, padding, realDay, DelphiSystem.PStrPas(restPart));
			}
			else
			{
				twoDigitYearMonthDay = DelphiSystem.PStrPas(SSNStr.Data);
			}
			// The year is taken as 2000 plus the two digits, so leap days are judged by that year:
			// 000229 encodes, while 010229 does not. Returns true when the date cannot be encoded.
			return !Borland.Vcl.Units.SysUtils.TryEncodeDate((ushort)(2000 + Borland.Vcl.Units.SysUtils.StrToInt(DelphiSystem.Copy(twoDigitYearMonthDay, 1, 2))), (ushort)Borland.Vcl.Units.SysUtils.StrToInt(DelphiSystem.Copy(twoDigitYearMonthDay, 3, 2)), (ushort)Borland.Vcl.Units.SysUtils.StrToInt(DelphiSystem.Copy(twoDigitYearMonthDay, 5, 2)), out date);
		}

		/// <summary>
		/// Runs the unit class's static constructor before this class is first used, so unit-level
		/// initialisation comes before any method here.
		/// </summary>
		static TSsnRulesSVEImpl()
		{
			RuntimeHelpers.RunClassConstructor(typeof(SSNRulesSVEImplUnit.Units.SSNRulesSVEImplUnit).TypeHandle);
		}
	}

}
