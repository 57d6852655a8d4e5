/*
 * Three options for replicating an apportionment; None has the value 0 and is therefore the
 * default for an unset field.
 */
using System;

namespace Brirelia.Operations.Application.ViewModels.Operation.ValueObjects
{
    #region Enum Apportionment Distribution Options

    public enum ReplicateApportionment
    {
        None,
        AllMonths,
        FromCurrentMonth
    }
    #endregion        
}
