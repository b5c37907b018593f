// Stand-in for SharpKml's file reading and element helpers (SharpKml.Engine).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using SharpKml.Dom;

namespace SharpKml.Engine;

/// <summary>
/// A KML file read from a stream.
/// </summary>
public class KmlFile
{
    private KmlFile(Element root)
    {
        this.Root = root;
    }

    /// <summary>
    /// Gets the root element; null when the file's root is not a KML element that is read.
    /// </summary>
    public Element Root { get; }

    /// <summary>
    /// Reads a KML file.
    /// </summary>
    /// <param name="input">The file's content.</param>
    /// <returns>The file.</returns>
    public static KmlFile Load(Stream input)
    {
        XElement xml = XDocument.Load(input).Root;
        Element root = Element.Create(xml.Name.LocalName);
        root?.Read(xml);
        return new KmlFile(root);
    }
}

/// <summary>
/// Helpers on elements.
/// </summary>
public static class ElementExtensions
{
    /// <summary>
    /// Gets the element and all its descendants, in document order.
    /// </summary>
    /// <param name="element">The element.</param>
    /// <returns>The elements.</returns>
    public static IEnumerable<Element> Flatten(this Element element) =>
        new[] { element }.Concat(element.Children.SelectMany(c => c.Flatten()));
}
