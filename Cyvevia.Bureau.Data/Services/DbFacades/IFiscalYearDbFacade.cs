using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.DbFacades
{
    public interface IFiscalYearDbFacade
    {
        /// <summary>The fiscal year that today falls in, or null.</summary>
        FiscalYear GetCurrentFiscalYear(IEnumerable<FiscalYear> fiscalYears);
    }
}
