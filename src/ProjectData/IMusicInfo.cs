/*
 * Read-only view of a track's tag metadata, where every field is text except the cover image.
 */
namespace Qualeno.DataSource.ProjectData
{
  public interface IMusicInfo
  {
    string Artist { get; }
    string Title { get; }
    string Genre { get; }
    string AlbumName { get; }
    string AlbumArtist { get; }
    string UseCount { get; }
    string Year { get; }
    string Track { get; }
    System.Windows.Media.Imaging.BitmapSource CoverArt { get; }
  }
}
