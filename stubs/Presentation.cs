// Stands in for LightSwitch's presentation types, which no package serves.
using System;
using System.ComponentModel.Composition;
using System.Windows;

namespace Microsoft.LightSwitch.Presentation
{
    public interface IContentItem
    {
    }

    public interface IControlFactory
    {
        DataTemplate DataTemplate { get; }

        DataTemplate GetDisplayModeDataTemplate(IContentItem contentItem);
    }

    /// <summary>
    /// Gives the factory's id to whoever imports it, as the export's metadata "Id".
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ControlFactoryAttribute : Attribute
    {
        public ControlFactoryAttribute(string id)
        {
            this.Id = id;
        }

        public string Id { get; }
    }
}
