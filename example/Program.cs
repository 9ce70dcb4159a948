// Does the host's part: finds the control factory by its id and shows its control.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Windows;
using EJ.Web.Presentation.Controls;
using Microsoft.LightSwitch.Presentation;

namespace EJ.Web.Example
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            // The catalog covers only the assembly that defines EssentialJSControl, so factories
            // exported from other assemblies are not found.
            var container = new CompositionContainer(new AssemblyCatalog(typeof(EssentialJSControl).Assembly));
            // The "Id" metadata key comes from ControlFactoryAttribute, and Single throws unless
            // exactly one export has this id.
            var factory = container.GetExports<IControlFactory, IDictionary<string, object>>()
                .Single(export => (string)export.Metadata["Id"] == "EJ.Web:EssentialJSControl")
                .Value;
            // LoadContent builds a new element from the factory's template, and that element
            // becomes the window's content.
            new Application().Run(new Window { Content = factory.DataTemplate.LoadContent() });
        }
    }
}
