// Stand-in for the framework's searchable list contract: the text that a search box filters by.
namespace Presentation.Infra.Interfaces
{
    public interface ISearchable
    {
        string TextToSearch { get; set; }
    }
}
