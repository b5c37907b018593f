/*
 * Holds a layer's name, its type and whether it is selected, each as a plain settable property.
 */
using System.Windows.Forms;

namespace Pumpsim.Layers;

internal class LayerSelectionItem
{
    bool selected;

    string layerName;

    string layerType;

    public bool Selected { get => selected; set => selected = value; }

    public string LayerName { get => layerName; set => layerName = value; }

    public string LayerType { get => layerType; set => layerType = value; }
}
