// Stand-in for SharpKml's KML document model (SharpKml.Dom): the elements read from a KML file
// with System.Xml (containers, placemarks, points and extended data; other elements are skipped).
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using SharpKml.Base;

namespace SharpKml.Dom;

/// <summary>
/// An element of a KML document.
/// </summary>
public class Element
{
    private readonly List<Element> children = new();

    /// <summary>
    /// Gets the child elements that were read.
    /// </summary>
    public IEnumerable<Element> Children => this.children;

    /// <summary>
    /// Creates the element for a KML tag.
    /// </summary>
    /// <param name="tag">The tag's local name.</param>
    /// <returns>The element, or null for a tag that is not read.</returns>
    internal static Element Create(string tag) => tag switch
    {
        "kml" => new Kml(),
        "Document" => new Document(),
        "Folder" => new Folder(),
        "Placemark" => new Placemark(),
        "Point" => new Point(),
        "ExtendedData" => new ExtendedData(),
        "Data" => new Data(),
        _ => null,
    };

    /// <summary>
    /// Reads this element and its children from XML.
    /// </summary>
    /// <param name="xml">The XML element.</param>
    internal virtual void Read(XElement xml)
    {
        foreach (XElement childXml in xml.Elements())
        {
            Element child = Create(childXml.Name.LocalName);
            if (child != null)
            {
                child.Read(childXml);
                this.children.Add(child);
            }
        }
    }

    /// <summary>
    /// Gets the text of a child tag.
    /// </summary>
    /// <param name="xml">The XML element.</param>
    /// <param name="tag">The child's local name.</param>
    /// <returns>The trimmed text, or null.</returns>
    protected static string ChildText(XElement xml, string tag) =>
        xml.Elements().FirstOrDefault(e => e.Name.LocalName == tag)?.Value.Trim();
}

/// <summary>
/// The root element of a KML file.
/// </summary>
public class Kml : Element
{
}

/// <summary>
/// A named feature: a container or a placemark.
/// </summary>
public class Feature : Element
{
    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Gets the feature's data fields, or null.
    /// </summary>
    public ExtendedData ExtendedData => this.Children.OfType<ExtendedData>().FirstOrDefault();

    /// <inheritdoc/>
    internal override void Read(XElement xml)
    {
        this.Name = ChildText(xml, "name");
        base.Read(xml);
    }
}

/// <summary>
/// A feature holding other features.
/// </summary>
public class Container : Feature
{
}

/// <summary>
/// A document: a container.
/// </summary>
public class Document : Container
{
}

/// <summary>
/// A folder: a container.
/// </summary>
public class Folder : Container
{
}

/// <summary>
/// A feature with a geometry.
/// </summary>
public class Placemark : Feature
{
    /// <summary>
    /// Gets the geometry, or null.
    /// </summary>
    public Geometry Geometry => this.Children.OfType<Geometry>().FirstOrDefault();
}

/// <summary>
/// A geometry of a placemark.
/// </summary>
public class Geometry : Element
{
}

/// <summary>
/// A point geometry.
/// </summary>
public class Point : Geometry
{
    /// <summary>
    /// Gets the point's position, from its "longitude,latitude[,altitude]" coordinates.
    /// </summary>
    public Vector Coordinate { get; private set; }

    /// <inheritdoc/>
    internal override void Read(XElement xml)
    {
        string[] parts = (ChildText(xml, "coordinates") ?? string.Empty).Split(',');
        double Part(int i) => double.Parse(parts[i], CultureInfo.InvariantCulture);
        this.Coordinate = new Vector(Part(1), Part(0), parts.Length > 2 ? Part(2) : null);
    }
}

/// <summary>
/// The data fields of a feature.
/// </summary>
public class ExtendedData : Element
{
    /// <summary>
    /// Gets the data fields.
    /// </summary>
    public IEnumerable<Data> Data => this.Children.OfType<Data>();
}

/// <summary>
/// One data field: a name and a value.
/// </summary>
public class Data : Element
{
    /// <summary>
    /// Gets or sets the field's name.
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Gets or sets the field's value.
    /// </summary>
    public string Value { get; set; }

    /// <inheritdoc/>
    internal override void Read(XElement xml)
    {
        this.Name = (string)xml.Attribute("name");
        this.Value = ChildText(xml, "value");
    }
}
