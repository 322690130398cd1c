/*
 * Prints the title and items of the folder named by the first argument, then copies those items
 * into the second.
 */
using Shell32;

var shell = new Shell();
Folder source = shell.NameSpace( args[0] ), target = shell.NameSpace( args[1] );
Console.WriteLine( source.Title );
foreach ( object item in source.Items() )
    Console.WriteLine( item );
target.CopyHere( source.Items(), 4 | 16 );
