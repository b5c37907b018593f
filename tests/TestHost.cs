using System;
using System.IO;
using System.Reflection;
using Pumpsim;
using VuiUtils;

/// <summary>
/// What the tests share: the example model, and the private parts of a window.
/// </summary>
static class TestHost
{
    /// <summary>
    /// Gets the path of the example model that ships beside the program.
    /// </summary>
    public static string ExampleModelPath =>
        Path.Combine(Path.GetDirectoryName(typeof(Welcome).Assembly.Location), Welcome.ExampleModelFileName);

    /// <summary>
    /// Gets a toolkit with the example model.
    /// </summary>
    public static VentsimToolkit ExampleToolkit()
    {
        var toolkit = new VentsimToolkit();
        toolkit.LoadModel(ExampleModelPath);
        return toolkit;
    }

    /// <summary>
    /// Gets a private field of an object, declared by its class or a base class.
    /// </summary>
    public static T Field<T>(object owner, string name)
    {
        for (var type = owner.GetType(); type != null; type = type.BaseType)
        {
            var field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            if (field != null)
            {
                return (T)field.GetValue(owner);
            }
        }

        throw new MissingFieldException(owner.GetType().Name, name);
    }
}
