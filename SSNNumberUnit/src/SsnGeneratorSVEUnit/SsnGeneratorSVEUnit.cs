/*
 * Generates random strings shaped as six digits, a hyphen, three digits and a check digit.
 * Fodelsedatum builds an eight-digit date-shaped prefix, BirthDateWoman and BirthDateMan add an
 * even or odd digit, and the SSN_ methods build three-character prefixes. Every BirthDate and SSN_
 * method passes its prefix to GenereraOrgNr, which pads with random digits, keeps the first nine
 * and appends a Luhn mod 10 check digit. The remaining instance and class methods forward to
 * TObjectHelper.
 */
namespace SsnGeneratorSVEUnit
{
    using Borland.Delphi.Units;
    using Borland.Vcl.Units;
    
    
    [Borland.Delphi.TUnitName("SsnGeneratorSVEUnit")]
    public partial class TSSNGeneratorSVE
    {
        /// <summary>
        /// Runs the unit class's constructor first, so the units it lists are initialized before
        /// any generator method runs.
        /// </summary>
        static TSSNGeneratorSVE()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SsnGeneratorSVEUnit.Units.SsnGeneratorSVEUnit).TypeHandle);
        }

        /// <summary>
        /// Returns eight digits: two random digits, a month from 01 to 12, a day valid for that
        /// month, and two more random digits.
        /// </summary>
        internal static string Fodelsedatum()
        {
            int day;
            int month;
            string result;
            // Random(2) gives 0 or 1, which becomes the tens digit of the month.
            string monthTens = SysUtils.IntToStr(System.Random(2));
            string monthUnits;

            // begin If
            if ((monthTens == "0")) {
                // Units from 1 to 9 give months 01 to 09, so month 00 cannot occur.
                monthUnits = SysUtils.IntToStr((1 + System.Random(9)));
            }
            else {
                // Units from 0 to 2 give months 10 to 12.
                monthUnits = SysUtils.IntToStr(System.Random(3));
            }
            // end If

            month = SysUtils.StrToInt((monthTens + monthUnits));
            switch (month)
            {
                // For example, month 11 takes this branch and gets a day from 1 to 30.
                case 4:
                case 6:
                case 9:
                case 11:
                    day = (1 + System.Random(30));
                break;

                // February is capped at 28 days for every year, so the 29th is never produced.
                case 2:
                    day = (1 + System.Random(28));
                break;

                default:
                    day = (1 + System.Random(31));
                break;
            }

            string dayText;

            // begin If
            if ((day > 9)) {
                dayText = SysUtils.IntToStr(day);
            }
            else {
                dayText = ("0" + SysUtils.IntToStr(day));
            }
            // end If

            result = (((((((SysUtils.IntToStr(System.Random(10)) + SysUtils.IntToStr(System.Random(10))) 
                        + monthTens) + monthUnits) + dayText) + SysUtils.IntToStr(System.Random(10))) 
                        + SysUtils.IntToStr(System.Random(10))));
            // Example: random 7 and 3, month "11", day "05", then random 4 and 9 give "73110549".
            return result;
        }

        /// <summary>
        /// Adds an even digit as the ninth character, which becomes the third digit after the
        /// hyphen in the result.
        /// </summary>
        public static string BirthDateWoman()
        {
            int genderDigit = System.Random(10);
            // Odd 1, 3, 5 and 7 move up by one and 9 wraps to 0, while even draws stay, so the
            // digit is always even; for example, 7 becomes 8.
            switch (genderDigit)
            {
                case 1:
                case 3:
                case 5:
                case 7:
                    genderDigit = (genderDigit + 1);
                break;

                case 9:
                    genderDigit = 0;
                break;
            }

            string result = GenereraOrgNr((Fodelsedatum() + SysUtils.IntToStr(genderDigit)));
            return result;
        }

        /// <summary>
        /// Works like BirthDateWoman but puts an odd digit in that position.
        /// </summary>
        public static string BirthDateMan()
        {
            int genderDigit = System.Random(10);
            // Even draws move up by one and odd draws stay, so 0 becomes 1 and 8 becomes 9.
            switch (genderDigit)
            {
                case 0:
                case 2:
                case 4:
                case 6:
                case 8:
                    genderDigit = (genderDigit + 1);
                break;
            }

            string result = GenereraOrgNr((Fodelsedatum() + SysUtils.IntToStr(genderDigit)));
            return result;
        }

        /// <summary>
        /// Builds the result from the first nine characters of first_no followed by random padding.
        /// The callers here pass three or nine characters, so the padding always reaches nine.
        /// </summary>
        public static string GenereraOrgNr(string first_no)
        {
            string digits = first_no;
            // Nine rounds of padding are enough even for an empty first_no; characters past index
            // 8 are dropped later.
            for (int i = 0; i < 9; i++) {
                digits = (digits + SysUtils.IntToStr((1 + System.Random(10))));
            }

            // A hyphen at index 6 is removed so that indexes 0 to 8 hold the nine digits fed to
            // the checksum.
            if ((digits[6] == '-')) {
                digits = (digits.Substring(0, 6) + digits.Substring(7, 3));
            }

            int sum = 0;
            // Luhn weighting doubles characters at even indexes, and a two-digit product adds its
            // digits, so 7 doubles to 14 and adds 1 + 4 = 5.
            for (int i = 0; i < 9; i++) {
                int product = SysUtils.StrToInt(digits[i].ToString());
                if (((i % 2) == 0)) {
                    product = (product + product);
                }
                sum = ((sum + (product / 10)) + (product % 10));
            }

            // Worked example for "553123456": the weighted digits 1, 5, 6, 1, 4, 3, 8, 5, 3 sum to
            // 36, giving 10 - 6 = 4. A sum ending in 0 gives 10, which is mapped to 0 below.
            int checkDigit = (10 - (sum % 10));
            if ((checkDigit == 10)) {
                checkDigit = 0;
            }

            // Only the nine digits plus the check digit are kept, with a hyphen after the sixth,
            // for example "553123-4564".
            string result = (((digits.Substring(0, 6) + "-") + digits.Substring(6, 3)) 
                        + SysUtils.IntToStr(checkDigit));
            return result;
        }

        /// <summary>
        /// 2 + Random(8) gives a third digit from 2 to 9 after "55"; the rest follows
        /// GenereraOrgNr.
        /// </summary>
        public static string SSN_AB()
        {
            string orgNr = GenereraOrgNr((("55" 
                            + SysUtils.IntToStr((2 + System.Random(8))))));
            return orgNr;
        }

        public static string SSN_HB_KB()
        {
            // The prefix is "91" followed by a digit from 2 to 9, so the month field marks an
            // organisation.
            string orgNr = GenereraOrgNr(("91" + SysUtils.IntToStr((2 + System.Random(8)))));
            return orgNr;
        }

        /// <summary>
        /// Same shape as SSN_AB but with the prefix "81".
        /// </summary>
        public static string SSN_Stiftelse()
        {
            string orgNr = GenereraOrgNr((("81" 
                            + SysUtils.IntToStr((2 + System.Random(8))))));
            return orgNr;
        }

        /// <summary>
        /// Same shape as SSN_AB but with the prefix "85".
        /// </summary>
        public static string SSN_IdeellForening()
        {
            string orgNr = GenereraOrgNr((("85" 
                            + SysUtils.IntToStr((2 + System.Random(8))))));
            return orgNr;
        }

        /// <summary>
        /// Same shape as SSN_AB but with the prefix "95".
        /// </summary>
        public static string SSN_PartRederi()
        {
            string orgNr = GenereraOrgNr((("95" 
                            + SysUtils.IntToStr((2 + System.Random(8))))));
            return orgNr;
        }

        public static string SSN_EkonomiskForening()
        {
            // The prefix is "7", a random digit and a digit from 2 to 9 (so the month field marks
            // an organisation); six digits are random before the check digit.
            string orgNr = GenereraOrgNr(("7" + SysUtils.IntToStr(System.Random(10)) + SysUtils.IntToStr((2 + System.Random(8)))));
            return orgNr;
        }

        /// <summary>
        /// Free and ClassType act on this instance through TObjectHelper. The static class-level
        /// methods below take the MetaClass as Self and forward it unchanged.
        /// </summary>
        public void Free()
        {
            Borland.Delphi.TObjectHelper.Free(this);
        }

        public Borland.Delphi.TClass ClassType()
        {
            Borland.Delphi.TClass result = Borland.Delphi.TObjectHelper.ClassType(this);
            return result;
        }

        public static string ClassName(TSSNGeneratorSVE.MetaClass Self)
        {
            string result = Borland.Delphi.TObjectHelper.ClassName(Self);
            return result;
        }

        public static bool ClassNameIs(TSSNGeneratorSVE.MetaClass Self, string Name)
        {
            bool result = Borland.Delphi.TObjectHelper.ClassNameIs(Self, Name);
            return result;
        }

        public static Borland.Delphi.TClass ClassParent(TSSNGeneratorSVE.MetaClass Self)
        {
            Borland.Delphi.TClass result = Borland.Delphi.TObjectHelper.ClassParent(Self);
            return result;
        }

        public static global::System.Type ClassInfo(TSSNGeneratorSVE.MetaClass Self)
        {
            global::System.Type result = Borland.Delphi.TObjectHelper.ClassInfo(Self);
            return result;
        }

        public static bool InheritsFrom(TSSNGeneratorSVE.MetaClass Self, Borland.Delphi.TClass AClass)
        {
            bool result = Borland.Delphi.TObjectHelper.InheritsFrom(Self, AClass);
            return result;
        }

        public static global::System.Reflection.MemberInfo MethodAddress(TSSNGeneratorSVE.MetaClass Self, string AName)
        {
            global::System.Reflection.MemberInfo result = Borland.Delphi.TObjectHelper.MethodAddress(Self, AName);
            return result;
        }

        public static string MethodName(TSSNGeneratorSVE.MetaClass Self, global::System.Reflection.MemberInfo ACode)
        {
            string result = Borland.Delphi.TObjectHelper.MethodName(Self, ACode);
            return result;
        }

        /// <summary>
        /// FieldAddress and Dispatch also forward this instance to TObjectHelper. Dispatch passes
        /// Message by ref, so any change the helper makes reaches the caller.
        /// </summary>
        public object FieldAddress(string AName)
        {
            object result = Borland.Delphi.TObjectHelper.FieldAddress(this, AName);
            return result;
        }

        public void Dispatch(ref object Message)
        {
            Borland.Delphi.TObjectHelper.Dispatch(this, ref Message);
        }
    }
}

namespace SsnGeneratorSVEUnit.Units {
    using System.Runtime.CompilerServices;
    
    
    public sealed class SsnGeneratorSVEUnit {
        
        /// <summary>
        /// Initializes the System, SysUtils, Controls, StdCtrls, Classes and ExtCtrls units in that
        /// order before the empty hook. TSSNGeneratorSVE's static constructor triggers this one.
        /// </summary>
        static SsnGeneratorSVEUnit() {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SsnGeneratorSVEUnit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Controls).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.StdCtrls).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ExtCtrls).TypeHandle);
            SsnGeneratorSVEUnit_Initialization();
        }
        
        public static void SsnGeneratorSVEUnit_Initialization() {
        }
        
        private static class FieldsClass {
            
            private static TSSNGeneratorSVE TSSNGeneratorSVE;
        }
    }
}
