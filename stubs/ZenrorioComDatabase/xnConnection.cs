// Stand-in for the xnConnection interface of the maker's database interop library
// (Interop.ZenrorioComDatabase), which can't be had here. ConceptComTimeSurvey names it only as
// the connection passed to _cptTimeSurveyDets.Initialize, so it declares nothing.
namespace ZenrorioComDatabase
{
    public interface xnConnection
    {
    }
}
