// Stand-in for the maker's presentation constants (GR.Presentation.Infra): the areas that
// rights are checked by and the kinds of text search of the lists.
namespace GR.Presentation.Infra
{
    public enum TipoDeArea
    {
        ContasAReceber = 176,
    }

    public enum SearchType
    {
        Contains = 0,
        RtlSearch = 1,
    }
}
