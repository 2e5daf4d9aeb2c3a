/*
 * Names the tables the API can address, grouped as data, program, project, employee, company and
 * CrmLink entries.
 */
namespace IntegratedAPI
{
    public enum WhatTable
    {
        /// <summary>
        /// Values are implicit, so DataObj is 0 and CrmLink is 15, and inserting a member renumbers
        /// every later one.
        /// </summary>
        DataObj,
        DataTrans,
        DataText,
        DataForms,
        DataItems,
        DataItemInfo,
        DataPrices,

        ProgTrans,
        ProgCurrency,

        Projects,
        ProjAccess,

        Employees,
        EmplAccess,

        Company,
        CompAccess,

        CrmLink,
    }
}
