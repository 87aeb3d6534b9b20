// Stand-in for the framework's searchable screen contract: the text typed in the search box.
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
