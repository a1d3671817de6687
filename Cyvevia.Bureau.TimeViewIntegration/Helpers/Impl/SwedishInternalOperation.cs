using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;

namespace Cyvevia.Bureau.TimeViewIntegration.Helpers.Impl
{
    /// <summary>
    /// The Swedish bureau's internal operations: each is a task type of its own (fixed GUID, so a
    /// later run finds it) and, per calendar year, one task of the internal customer marked with
    /// its special type. The bureau's fiscal year types carry no dates, so the tasks span the
    /// calendar year; the vacation and extra-leave period types reach TimeView through the
    /// settings the export stores (TimeViewVacationPeriod, TimeViewExtraLeavePeriod).
    /// </summary>
    public class SwedishInternalOperation : IInternalOperationBase
    {
        private static readonly List<Tuple<string, string, SpecialTypeDesignator>> internalOperations =
            new List<Tuple<string, string, SpecialTypeDesignator>>
            {
                new Tuple<string, string, SpecialTypeDesignator>("9b8d1723-ac07-4a14-83cf-2bc268d66e27", "Semester", SpecialTypeDesignator.Vacation),
                new Tuple<string, string, SpecialTypeDesignator>("5ffe6911-a3ab-49f2-ac55-30e56d6fbb15", "Extra ledighet", SpecialTypeDesignator.Vacation2),
                new Tuple<string, string, SpecialTypeDesignator>("ecfce6ff-8a43-449f-8a91-63b9fcec84ba", "Föräldraledighet", SpecialTypeDesignator.MaternityLeave),
                new Tuple<string, string, SpecialTypeDesignator>("3359337a-f5c3-4b54-bf7c-ffe1d06c536d", "Kompledighet", SpecialTypeDesignator.LieuDays),
                new Tuple<string, string, SpecialTypeDesignator>("93be73ba-9fb7-4953-a9cd-5441291b6000", "Sjukdom", SpecialTypeDesignator.Sickness)
            };

        public ITimeViewOperationTypeIntegrationFacade OperationTypeDataFacadeTimeView { get; set; }

        public ITimeViewClientOperationIntegrationFacade ClientOperationDataFacadeTimeView { get; set; }

        /// <summary>
        /// Every internal operation is tried; each that fails is added to the report, and makes the
        /// result false.
        /// </summary>
        public bool AddInternalOperations(ref string reportHtml, string internalCustomerGuid, int calendarYear,
            FiscalYearType vacationYearType, FiscalYearType extraLeaveYearType, string responsibleAdminGuid)
        {
            bool result = true;
            foreach (var operation in internalOperations)
            {
                Guid taskGuid;
                bool added = OperationTypeDataFacadeTimeView.AddOperationTypeWithCheck(operation.Item1, operation.Item2, operation.Item2, false) == BureauIntegrationResultEnum.Ok
                             && ClientOperationDataFacadeTimeView.AddClientOperationWithCheck(new Guid(internalCustomerGuid), new Guid(operation.Item1),
                                 new Guid(responsibleAdminGuid), operation.Item2, new DateTime(calendarYear, 1, 1), new DateTime(calendarYear, 12, 31),
                                 null, null, calendarYear, out taskGuid, TaskStatus.InProgress, operation.Item3) == BureauIntegrationResultEnum.Ok;
                if (!added)
                {
                    reportHtml += string.Format("<i>{0} {1}</i><br>", operation.Item2, calendarYear);
                    result = false;
                }
            }
            return result;
        }
    }
}
