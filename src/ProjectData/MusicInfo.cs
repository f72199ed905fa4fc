/*
 * Mutable holder behind the read-only metadata view. Each property just stores and returns its
 * backing field, with no validation or conversion, so callers fill it one field at a time after
 * construction. Disposal does no cleanup of its own.
 */
namespace Qualeno.DataSource.ProjectData
{
  using System;

  public sealed class MusicInfo : IMusicInfo, IDisposable
  {
    string m_Artist;
    string m_Title;
    string m_Genre;
    string m_AlbumName;
    string m_AlbumArtist;
    string m_UseCount;
    string m_Year;
    string m_Track;
    System.Windows.Media.Imaging.BitmapSource m_CoverArt;

    /// <summary>
    /// Every field starts null, so any property left unset reads back as null rather than an empty
    /// string.
    /// </summary>
    public MusicInfo()
    {
      m_Artist = null;
      m_Title = null;
      m_Genre = null;
      m_AlbumName = null;
      m_AlbumArtist = null;
      m_UseCount = null;
      m_Year = null;
      m_Track = null;
      m_CoverArt = null;
    }

    public string Artist
    {
      get { return m_Artist; }
      set { m_Artist = value; }
    }

    public string Title
    {
      get { return m_Title; }
      set { m_Title = value; }
    }

    public string Genre
    {
      get { return m_Genre; }
      set { m_Genre = value; }
    }

    public string AlbumName
    {
      get { return m_AlbumName; }
      set { m_AlbumName = value; }
    }

    public string AlbumArtist
    {
      get { return m_AlbumArtist; }
      set { m_AlbumArtist = value; }
    }

    public string UseCount
    {
      get { return m_UseCount; }
      set { m_UseCount = value; }
    }

    /// <summary>
    /// Year, like UseCount and Track, is kept as raw text, and nothing here checks that it parses
    /// as a number.
    /// </summary>
    public string Year
    {
      get { return m_Year; }
      set { m_Year = value; }
    }

    public string Track
    {
      get { return m_Track; }
      set { m_Track = value; }
    }

    public System.Windows.Media.Imaging.BitmapSource CoverArt
    {
      get { return m_CoverArt; }
      set { m_CoverArt = value; }
    }

    protected void Dispose(bool disposing)
    {
    }

    /// <summary>
    /// Calls the Dispose(true) overload, which has an empty body, then suppresses finalization;
    /// CoverArt keeps its value afterward.
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }

  }
}
