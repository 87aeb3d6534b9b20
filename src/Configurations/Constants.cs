namespace PelvoVo.Configurations.Constants
{
    /// <summary>The images of the currency tree's image list, by position.</summary>
    public enum ImagesTreeView
    {
        Folder = 0,
        Item = 1
    }
}
