/*
 * Tests SSNNumberUnit's static check, conversion and classification calls, and the TSsnNumber
 * object, against fixed numbers. The country rules are chosen by the thread's current culture. The
 * constructor switches the culture to sv-SE and Dispose restores the culture captured when the
 * instance was made. InCulture does the same around a single body, so the rules of other countries
 * can be exercised. Check wraps CheckSsn without the message box, returning the normalised number
 * or null, and each TSsnNumber is freed after use.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using SSNNumberUnit;
using SsnGeneratorSVEUnit;
using Xunit;
using SsnUnit = SSNNumberUnit.Units.SSNNumberUnit;

namespace SSNNumberUnit.Tests
{
    /// <summary>
    /// The jobs done through SSNNumberUnit and TSsnNumber, with the Swedish rules active (the
    /// current culture is sv-SE unless a test says otherwise).
    /// </summary>
    public class SsnNumberTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the culture in
        /// effect before sv-SE is set.
        /// </summary>
        private readonly CultureInfo FCulture = Thread.CurrentThread.CurrentCulture;

        public SsnNumberTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("sv-SE");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = FCulture;
        }

        /// <summary>
        /// The finally block restores the culture even when Body throws, so a failing assertion
        /// inside does not leave another culture for later tests. The rules lookup happens inside
        /// Body, while the requested culture is active.
        /// </summary>
        private static T InCulture<T>(string Culture, Func<T> Body)
        {
            CultureInfo old = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo(Culture);
            try
            {
                return Body();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = old;
            }
        }

        private static string Check(string Value)
        {
            // CheckSsn reports through its ref argument: on success, Value holds the normalised
            // form. False here turns off the message box that the warning test gets by passing
            // true.
            return SsnUnit.CheckSsn(ref Value, false) ? Value : null;
        }

        // ---- the jobs ----

        [Fact]
        public void CheckSsn_validates_and_normalises_to_the_short_form()
        {
            // A twelve-digit number with a century and a space goes in, and the ten-digit short
            // form with a hyphen comes out.
            string value = "19811218 9876";
            Assert.True(SsnUnit.CheckSsn(ref value, false));
            Assert.Equal("811218-9876", value);
        }

        [Fact]
        public void CheckSsn_warns_with_a_message_box_and_empties_an_invalid_number()
        {
            List<string> shown = new List<string>();
            // The warning message box blocks inside CheckSsn. A WinForms timer still ticks on this
            // thread while the box runs its message loop, so every 100 ms it records and closes
            // each open form.
            using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                closer.Tick += (sender, args) =>
                {
                    // The open forms are copied into a list first, because closing a form removes
                    // it from Application.OpenForms during the loop.
                    foreach (Form form in new List<Form>(ToForms(Application.OpenForms)))
                    {
                        shown.Add(form.Text);
                        form.Close();
                    }
                };
                closer.Start();
                // This differs from the valid 811218-9876 only in its last digit, so the check
                // fails and the value is emptied.
                string value = "811218-9875";
                Assert.False(SsnUnit.CheckSsn(ref value, true));
                Assert.Equal("", value);
            }
            Assert.Contains("Warning (1714)", shown);
        }

        /// <summary>
        /// FormCollection is not generic; this yields its items typed as Form so that they can be
        /// copied into a List&lt;Form&gt;.
        /// </summary>
        private static IEnumerable<Form> ToForms(FormCollection Forms)
        {
            foreach (Form form in Forms) yield return form;
        }

        /// <summary>
        /// Rule 1 writes the ten-digit form with a separator and rule 2 the twelve-digit form with
        /// a century. A '+' gives the 1800s (811218+9876 becomes 188112189876), and organisation
        /// numbers get 16 in front. Rule 1 on a short-form number returns it unchanged, while rule
        /// 3 and invalid numbers give an empty string.
        /// </summary>
        [Theory]
        [InlineData("811218-9876", 2, "198112189876")]
        [InlineData("198112189876", 1, "811218-9876")]
        [InlineData("811218+9876", 2, "188112189876")]
        [InlineData("188112189876", 1, "811218+9876")]
        [InlineData("556036-0793", 2, "165560360793")]
        [InlineData("165560360793", 1, "556036-0793")]
        [InlineData("811218-9876", 1, "811218-9876")]
        [InlineData("811218-9876", 3, "")]
        [InlineData("811218-9875", 2, "")]
        public void ConvertSsnToRule_writes_the_number_in_the_rule(string Value, int Rule, string Expected)
        {
            Assert.Equal(Expected, SsnUnit.ConvertSsnToRule(Value, Rule));
        }

        /// <summary>
        /// A personal number gives ctPerson, and a twelve-digit organisation number starting with
        /// 16 is classed like its short form. Numbers failing the check, and empty text, give
        /// ctError; valid numbers of no listed kind give ctUndetermined.
        /// </summary>
        [Theory]
        [InlineData("811218-9876", TCompanyType.ctPerson)]
        [InlineData("556036-0793", TCompanyType.ctAktiebolag)]
        [InlineData("165560360793", TCompanyType.ctAktiebolag)]
        [InlineData("712000-1230", TCompanyType.ctEkonomiskForening)]
        [InlineData("802000-1239", TCompanyType.ctStiftelse)]
        [InlineData("912000-1236", TCompanyType.ctHandelsBolag)]
        [InlineData("516401-8821", TCompanyType.ctUndetermined)]
        [InlineData("884400-1233", TCompanyType.ctUndetermined)]
        [InlineData("212000-0142", TCompanyType.ctUndetermined)]
        [InlineData("811218-9875", TCompanyType.ctError)]
        [InlineData("", TCompanyType.ctError)]
        public void GetCompanyTypeFromOrgNo_classifies_the_number(string Value, TCompanyType Expected)
        {
            Assert.Equal(Expected, SsnUnit.GetCompanyTypeFromOrgNo(Value));
        }

        [Fact]
        public void TSsnNumber_holds_number_rule_company_gender_and_birthday()
        {
            TSsnNumber number = new TSsnNumber();
            try
            {
                // The setter stores the short form. Rule reads 1 here even though the number was
                // given in twelve-digit form, and it reads 0 after an invalid number.
                number.SsnNumber = "198112189876";
                Assert.Equal("811218-9876", number.SsnNumber);
                Assert.Equal(1, number.Rule);
                Assert.True(number.IsValidSsn());
                Assert.False(number.IsCompany());
                Assert.True(number.IsGenderMale());
                // BirthDay's text form is year-month-day.
                Assert.Equal("1981-12-18", number.BirthDay.ToString());

                number.SsnNumber = "811218-9875";
                Assert.False(number.IsValidSsn());
                Assert.Equal(0, number.Rule);
            }
            finally
            {
                number.Free();
            }
        }

        /// <summary>
        /// In a Swedish personal number, the ninth digit is odd for men and even for women: 9873
        /// gives male and 9868 female. Day 78 is 18 plus 60, a coordination number.
        /// </summary>
        [Theory]
        [InlineData("556036-0793", true, false)]
        [InlineData("811218-9868", false, false)]
        [InlineData("811278-9873", false, true)]
        public void TSsnNumber_tells_company_and_gender(string Value, bool Company, bool Male)
        {
            TSsnNumber number = new TSsnNumber();
            number.SsnNumber = Value;
            Assert.Equal(Company, number.IsCompany());
            Assert.Equal(Male, number.IsGenderMale());
            number.Free();
        }

        /// <summary>
        /// The '+' separator gives a birthday in the 1800s, 000229 is the leap day of 2000, and an
        /// organisation number has no birthday and prints as 0000-00-00.
        /// </summary>
        [Theory]
        [InlineData("811278-9873", "1981-12-18")]
        [InlineData("811218+9876", "1881-12-18")]
        [InlineData("000229-1235", "2000-02-29")]
        [InlineData("556036-0793", "0000-00-00")]
        public void TSsnNumber_reads_the_birthday(string Value, string Expected)
        {
            TSsnNumber number = new TSsnNumber();
            number.SsnNumber = Value;
            Assert.Equal(Expected, number.BirthDay.ToString());
            number.Free();
        }

        // ---- the Swedish rules ----

        [Theory]
        [InlineData("811218-9876", "811218-9876")]
        [InlineData("811218+9876", "811218+9876")]
        [InlineData("8112189876", "811218-9876")]
        [InlineData("198112189876", "811218-9876")]
        [InlineData("188112189876", "811218+9876")]
        [InlineData(" 811218 - 9876 ", "811218-9876")]
        [InlineData("811278-9873", "811278-9873")]
        [InlineData("000229-1235", "000229-1235")]
        [InlineData("550000-0004", "550000-0004")]
        [InlineData("811218-9875", null)]
        [InlineData("811218*9876", null)]
        [InlineData("81121-89876", null)]
        [InlineData("811318-9875", null)]
        [InlineData("810230-9872", null)]
        [InlineData("811218-98x6", null)]
        public void Swedish_rules_accept_valid_numbers_in_every_form(string Value, string Normalised)
        {
            // Accepted forms include short with a hyphen or plus, no separator, twelve digits with
            // a century, and spaces around the parts. Rejected inputs include a wrong last digit,
            // an unknown separator, a misplaced separator, month 13, 30 February and a letter.
            Assert.Equal(Normalised, Check(Value));
        }

        [Theory]
        [InlineData("BirthDateMan", TCompanyType.ctPerson)]
        [InlineData("BirthDateWoman", TCompanyType.ctPerson)]
        [InlineData("SSN_AB", TCompanyType.ctAktiebolag)]
        [InlineData("SSN_HB_KB", TCompanyType.ctHandelsBolag)]
        [InlineData("SSN_Stiftelse", TCompanyType.ctStiftelse)]
        [InlineData("SSN_IdeellForening", TCompanyType.ctStiftelse)]
        [InlineData("SSN_PartRederi", TCompanyType.ctUndetermined)]
        [InlineData("SSN_EkonomiskForening", TCompanyType.ctEkonomiskForening)]
        public void Generator_makes_valid_numbers_of_the_kind(string Method, TCompanyType Expected)
        {
            // Binds a Func<string> to the public static generator method named by Method, so that
            // method must take no arguments and return a string.
            Func<string> generate = (Func<string>)Delegate.CreateDelegate(typeof(Func<string>), typeof(TSSNGeneratorSVE).GetMethod(Method));
            for (int i = 0; i < 60; i++)
            {
                string value = generate();
                // Eleven characters is the short form: six date digits, a separator and four
                // digits.
                Assert.Equal(11, value.Length);
                // Check returning the same text shows that the number is valid and already in
                // normalised form.
                Assert.Equal(value, Check(value));
                Assert.Equal(Expected, SsnUnit.GetCompanyTypeFromOrgNo(value));
                if (Expected == TCompanyType.ctPerson)
                {
                    TSsnNumber number = new TSsnNumber();
                    number.SsnNumber = value;
                    // Numbers from BirthDateMan must read as male and numbers from BirthDateWoman
                    // as female.
                    Assert.Equal(Method == "BirthDateMan", number.IsGenderMale());
                    number.Free();
                }
            }
        }

        // ---- the active country and its rules ----

        [Theory]
        [InlineData("sv-SE", "TSsnRulesSVEImpl")]
        [InlineData("nb-NO", "TSsnRulesNORImpl")]
        [InlineData("da-DK", "TSsnRulesDANImpl")]
        [InlineData("en-US", "TSsnRulesENUImpl")]
        [InlineData("nl-NL", "TSsnRulesNLDImpl")]
        [InlineData("fr-FR", "TSsnRulesSVEImpl")]
        public void The_rules_of_the_current_culture_are_active(string Culture, string Expected)
        {
            // Each listed Nordic, US and Dutch culture selects its own rules class, and fr-FR,
            // which has none of its own, gets the Swedish rules.
            Assert.Equal(Expected, InCulture(Culture, () => TSsnRules.GetInstance().SsnRulesImpl.GetType().Name));
        }

        [Theory]
        [InlineData("nb-NO", "01010750160", "01010750160")]
        [InlineData("nb-NO", "010107 50160", "01010750160")]
        [InlineData("nb-NO", "41010750154", "41010750154")]
        [InlineData("nb-NO", "01010750161", null)]
        [InlineData("nb-NO", "32010750112", null)]
        [InlineData("da-DK", "0707614064", "070761-4064")]
        [InlineData("da-DK", "070761-4064", "070761-4064")]
        [InlineData("da-DK", "070761-4065", null)]
        [InlineData("da-DK", "290299-3005", null)]
        [InlineData("en-US", "123456789", "123-45-6789")]
        [InlineData("en-US", "078-05-1120", "078-05-1120")]
        [InlineData("en-US", "666-12-3456", null)]
        [InlineData("nl-NL", "111222333", "111222333")]
        [InlineData("nl-NL", "1234.56.782", "123456782")]
        [InlineData("nl-NL", "123456789", null)]
        [InlineData("nl-NL", "000000000", null)]
        [InlineData("sv-SE", "01010750160", null)]
        public void Each_countrys_rules_check_its_numbers(string Culture, string Value, string Normalised)
        {
            // Norwegian numbers are eleven digits with the spaces removed, and a first digit
            // raised by 4 is accepted. Danish numbers gain a hyphen after six digits. US numbers
            // become 3-2-4 with hyphens, and area 666 is refused. Dutch numbers drop their dots,
            // and all zeros is refused. The Swedish rules reject a Norwegian number.
            Assert.Equal(Normalised, InCulture(Culture, () => Check(Value)));
        }

        [Theory]
        [InlineData("nb-NO", "01010750160", true, "2007-01-01")]
        [InlineData("nb-NO", "15038512444", false, "1985-03-15")]
        [InlineData("nb-NO", "41010750154", true, "2007-01-01")]
        [InlineData("nb-NO", "01015091262", false, "1950-01-01")]
        [InlineData("da-DK", "070761-4064", false, "1961-07-07")]
        [InlineData("da-DK", "150260-4003", true, "1960-02-15")]
        [InlineData("da-DK", "010115-5005", true, "2015-01-01")]
        [InlineData("en-US", "123-45-6789", false, "0000-00-00")]
        public void Each_countrys_rules_read_gender_and_birthday(string Culture, string Value, bool Male, string Birthday)
        {
            // The four readings are joined into one string inside the culture, so the number is
            // freed and the culture restored before the single comparison. Every case here, the US
            // one included, expects a person, not a company.
            string result = InCulture(Culture, () =>
            {
                TSsnNumber number = new TSsnNumber();
                number.SsnNumber = Value;
                // Booleans turn into "True" or "False" and the company type into its enum name,
                // which match the expected string built from Male and Birthday.
                string text = number.IsGenderMale() + " " + number.BirthDay + " " + number.IsCompany() + " " + SsnUnit.GetCompanyTypeFromOrgNo(Value);
                number.Free();
                return text;
            });
            Assert.Equal(Male + " " + Birthday + " False ctPerson", result);
        }
    }
}
