/*
 * Delegate types for the log's dupe, multiplier and period-call notifications, each taking the
 * sender and its event data.
 */
using OZ_Contest.EventArguments;

namespace OZ_Contest.Entities
{
    public delegate void DupeEventHandler(object sender, DubletEventArgs e);
    public delegate void MultiplierEventHandler(object sender, MultiplierEventArgs e);
    public delegate void PeriodeCallsEventHandler(object sender, PeriodeCallseventArgs e);
}
