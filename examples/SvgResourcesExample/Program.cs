using System;
using System.Text;
using Gartetix.GartetixX.Resources;

// The typed property, as a caller that knows its icon at compile time uses it.
Console.Write("About: " + Encoding.UTF8.GetString(SvgResources.About));

// A lookup by name, as a caller that gets the icon's name at run time makes it.
foreach (string name in args) {
    // GetObject gives null for an unknown name, and the cast keeps it null for the check below.
    byte[] svg = (byte[])SvgResources.ResourceManager.GetObject(name, SvgResources.Culture);
    Console.Write(svg == null ? name + ": no icon of that name\n" : name + ": " + Encoding.UTF8.GetString(svg));
}
