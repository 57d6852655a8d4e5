/*
 * Lists the operation supplies whose adjustments are to be undone, together with a single date.
 */
using System;
using System.Collections.Generic;

namespace Brirelia.Operations.Application.ViewModels.Operation.Events
{
    public class UndoAdjustsViewModel
    {
        public IEnumerable<UndoAdjustsOperationViewModel> Operations { get; set; }

        public DateTime Date { get; set; }
    }
}
