// Stand-in for the UI framework's contract of a view model that the search box filters.
namespace IxsaVan.Interfaces
{
    public interface ISearchable
    {
        string TextToSearch { get; set; }
    }
}

namespace GRBase.Interfaces
{
    public interface ISearchable : IxsaVan.Interfaces.ISearchable { }
}
