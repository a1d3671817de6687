/*
 * Returns the first given fiscal year whose start and end dates, taken without time of day, both
 * include today, or null when none does.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    public class FiscalYearDbFacade : IFiscalYearDbFacade
    {
        public FiscalYear GetCurrentFiscalYear(IEnumerable<FiscalYear> fiscalYears)
        {
            var today = DateTime.Today;
            return fiscalYears.FirstOrDefault(x => x.StartDate.Date <= today && today <= x.EndDate.Date);
        }
    }
}
