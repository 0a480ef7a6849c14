/*
 * Supplies the contest rules object for a given contest type.
 */
namespace OZ_Contest.Interfaces
{
    public interface IContestFactory
    {
        IContest GetContest(OZ_Contest.Enums.ContestType contestType);
    }
}
