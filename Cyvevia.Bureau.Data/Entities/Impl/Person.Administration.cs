using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Data.Entities.Impl
{
    /// <summary>
    /// The person's name, contact, company and administrator fields that the administrator module
    /// reads and changes.
    /// </summary>
    public partial class Person
    {
        public int? PersonTypeFk { get; set; }

        [NotMapped]
        public PersonTypeEnum? PersonTypeEnum
        {
            get { return (PersonTypeEnum?)PersonTypeFk; }
            set { PersonTypeFk = (int?)value; }
        }

        public int? ClientMainTypeFk { get; set; }

        [NotMapped]
        public ClientMainTypeEnum? ClientMainTypeEnum
        {
            get { return (ClientMainTypeEnum?)ClientMainTypeFk; }
            set { ClientMainTypeFk = (int?)value; }
        }

        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string CompanyName { get; set; }
        public string Email { get; set; }
        public string Email2 { get; set; }
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        public string Phone3 { get; set; }
        public string Url { get; set; }
        public string HeadQuarter { get; set; }

        public bool IsPublicLimitedLiablilityCompany { get; set; }
        public int NumberOfEmployeesFemale { get; set; }
        public int NumberOfEmployeesMale { get; set; }
        public decimal? NumberOfAStocks { get; set; }
        public decimal? NumberOfBStocks { get; set; }
        public decimal? NumberOfAStockVotes { get; set; }
        public decimal? NumberOfBStockVotes { get; set; }
        public decimal? RatioA { get; set; }
        public decimal? RatioB { get; set; }
        public decimal? BalanceSheetTotal { get; set; }
        public decimal? Turnover { get; set; }
        public DateTime? CompanyRegistrationDate { get; set; }

        public int? RespiteTypeFk { get; set; }
        public int? CategoryTypeFk { get; set; }
        /// <summary>The administrator responsible for this client.</summary>
        public int? AdministratorFk { get; set; }
        public int? FiscalYearTypeFk { get; set; }

        /// <summary>The office an administrator belongs to.</summary>
        public int? OfficeFk { get; set; }
        [ForeignKey("OfficeFk")]
        public virtual Office Office { get; set; }

        /// <summary>The offices an administrator works in, the main office (Office) among them.</summary>
        public virtual ICollection<Office> Offices { get; set; } = new HashSet<Office>();

        /// <summary>The folder structure of the client's document folders.</summary>
        public int? FolderTemplateFk { get; set; }

        /// <summary>The client's tax office, which shares the person's key.</summary>
        public virtual TaxOffice TaxOffice { get; set; }

        [ForeignKey("PersonFk")]
        public virtual ICollection<Address> Addresses { get; set; } = new HashSet<Address>();
        [ForeignKey("PersonFk")]
        public virtual ICollection<CustomField> CustomFields { get; set; } = new HashSet<CustomField>();

        /// <summary>Communications registered on this person.</summary>
        [InverseProperty("Person")]
        public virtual ICollection<Communication> Communications { get; set; } = new HashSet<Communication>();

        /// <summary>Communications this person took part in as administrator.</summary>
        [ForeignKey("AdministratorFk")]
        public virtual ICollection<Communication> Communications1 { get; set; } = new HashSet<Communication>();

        /// <summary>First and last name; a company's name when the person has none.</summary>
        [NotMapped]
        public string PersonFullName
        {
            get
            {
                var name = string.Join(" ", new[] { FirstName, LastName }.Where(x => !string.IsNullOrWhiteSpace(x)));
                return string.IsNullOrEmpty(name) ? (CompanyName ?? string.Empty) : name;
            }
        }

        [NotMapped]
        public string PersonFullNameWithCompanyFallback
        {
            get { return string.IsNullOrWhiteSpace(CompanyName) ? PersonFullName : CompanyName; }
        }

        [NotMapped]
        public string ClientFullNameNoClientNumber
        {
            get { return PersonFullNameWithCompanyFallback; }
        }

        /// <summary>A person is valid when it has a name (first and last name, or a company name).</summary>
        public bool IsValid()
        {
            return !string.IsNullOrWhiteSpace(CompanyName)
                || (!string.IsNullOrWhiteSpace(FirstName) && !string.IsNullOrWhiteSpace(LastName));
        }
    }
}
