// Stand-in for the Windows Shell (Shell.Application).
using System.Collections;

namespace Shell32;

public class Shell
{
    /// <summary>
    /// Unlike Windows, this never returns null for a missing folder.
    /// </summary>
    public Folder NameSpace( object vDir ) => new DirectoryFolder( new DirectoryInfo( (string)vDir ) );
}

public class DirectoryFolder( DirectoryInfo directory ) : Folder, FolderItems
{
    public string Title => directory.Name;

    public FolderItems Items() => this;

    public void _VtblGap1_3() { }
    public void _VtblGap2_3() { }
    public void _VtblGap1_4() { }

    public IEnumerator GetEnumerator() => directory.GetFileSystemInfos().GetEnumerator();

    /// <summary>
    /// Options are ignored here, unlike the Windows Shell, which applies them.
    /// </summary>
    public void CopyHere( object vItem, object vOptions )
    {
        if ( vItem is string path )
            vItem = Directory.Exists( path ) ? new DirectoryInfo( path ) : new FileInfo( path );
        if ( vItem is FileInfo file )
            file.CopyTo( Path.Combine( directory.FullName, file.Name ), true );
        else if ( vItem is DirectoryInfo folder )
            new DirectoryFolder( directory.CreateSubdirectory( folder.Name ) ).CopyHere( new DirectoryFolder( folder ), vOptions );
        else
            foreach ( object item in (FolderItems)vItem )
                CopyHere( item, vOptions );
    }
}
