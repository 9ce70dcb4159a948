/*
 * A user control and a MEF-exported factory that LightSwitch locates by the
 * "EJ.Web:EssentialJSControl" id; the factory builds the control from a XAML DataTemplate that is
 * parsed on first use.
 */
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Microsoft.LightSwitch.Presentation;

namespace EJ.Web.Presentation.Controls
{
    public partial class EssentialJSControl : UserControl
    {
        public EssentialJSControl()
        {
            InitializeComponent();
        }
    }

    [ControlFactory("EJ.Web:EssentialJSControl")]
    [Export(typeof(IControlFactory))]
    internal class EssentialJSControlFactory : IControlFactory
    {
        /// <summary>
        /// The clr-namespace and assembly in this markup must match the control's namespace and
        /// assembly so the parser can resolve ctl:EssentialJSControl.
        /// </summary>
        private const string ControlTemplate =
            "<DataTemplate xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\" xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" xmlns:ctl=\"clr-namespace:EJ.Web.Presentation.Controls;assembly=EJ.Web.Client\"><ctl:EssentialJSControl/></DataTemplate>";

        private DataTemplate dataTemplate;

        public DataTemplate DataTemplate
        {
            get
            {
                // Parsed once, then cached; later reads return the same template instance.
                if (this.dataTemplate == null)
                {
                    this.dataTemplate = XamlReader.Parse(ControlTemplate) as DataTemplate;
                }
                return this.dataTemplate;
            }
        }

        public DataTemplate GetDisplayModeDataTemplate(IContentItem contentItem)
        {
            // Returns null, so no display-mode template is supplied for any content item.
            return null;
        }
    }
}
