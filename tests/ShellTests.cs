/*
 * Exercises the Shell32 classes on fresh temporary trees built by Make, checking titles,
 * enumerated items, and copying of item collections and folder paths.
 */
using Shell32;
using Xunit;

public class ShellTests
{
    /// <summary>
    /// Both files hold the tree's own path, so a copied file shows which tree it came from.
    /// </summary>
    static string Make()
    {
        var path = Directory.CreateTempSubdirectory().FullName;
        Directory.CreateDirectory( path + "/sub" );
        File.WriteAllText( path + "/a.txt", path );
        File.WriteAllText( path + "/sub/b.txt", path );
        return path;
    }

    [Fact]
    public void TitleIsTheDirectoryName() => Assert.Equal( "sub", new Shell().NameSpace( Make() + "/sub" ).Title );

    [Fact]
    public void ItemsGivesEachFileAndSubfolder()
    {
        // Sorted so the check ignores enumeration order.
        var names = new SortedSet<string>();
        foreach ( FileSystemInfo item in new Shell().NameSpace( Make() ).Items() )
            names.Add( item.Name );
        Assert.Equal( new[] { "a.txt", "sub" }, names );
    }

    [Fact]
    public void CopyHereCopiesItemsAndFolderPaths()
    {
        string source = Make(), target = Make();
        var folder = new Shell().NameSpace( target );
        folder.CopyHere( new Shell().NameSpace( source ).Items() );
        // A path copies the whole folder into a subfolder with its name.
        folder.CopyHere( source, 4 | 16 );
        Assert.Equal( source, File.ReadAllText( target + "/sub/b.txt" ) );
        Assert.Equal( source, File.ReadAllText( target + "/" + Path.GetFileName( source ) + "/sub/b.txt" ) );
    }
}
