/*
 * A numbered contest period with its start and end time.
 */
using System;

namespace OZ_Contest.Interfaces
{
    public interface IPeriode
    {
        int Nr { get; set; }
        DateTime Start { get; set; }
        DateTime Slut { get; set; }
    }
}
