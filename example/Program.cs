/*
 * Prints the sizing rules that three library designers give their controls in a designer host,
 * then shows a form built from library controls. The three PrintSelectionRules calls must come
 * first, because Application.Run does not return until the form is closed.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using ZALNERO.Common.UI;
using ZALNERO.Common.UI.Design;
using ZALNERO.Common.UI.Properties;
using FlowLayoutPanel = ZALNERO.Common.UI.FlowLayoutPanel;
using ToolTip = ZALNERO.Common.UI.ToolTip;

namespace Example
{
    /// <summary>
    /// Uses the library as a program would: its controls on a form, and its designers in a designer host.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            // Each call registers the designer on the control type for the rest of the process, so
            // any later designer host also uses it.
            PrintSelectionRules<TextBox>(typeof(TextBoxDesigner));
            PrintSelectionRules<HScrollBar>(typeof(HScrollBarDesigner));
            PrintSelectionRules<TrackBar>(typeof(TrackBarDesigner));

            // The label at (10,12) sits inside the 160 by 40 control, which the panel then places
            // like any other child.
            var control = new TransparentUserControl { Size = new Size(160, 40) };
            control.Controls.Add(new Label { Text = Resources.PleaseWait, AutoSize = true, Location = new Point(10, 12) });

            var button = new Button { Text = Resources.Ok, Image = Resources.Button, ImageAlign = ContentAlignment.MiddleLeft };
            var toolTip = new ToolTip();
            toolTip.SetToolTip(button, Resources.String_ShowHint);

            // The alias makes this the library's FlowLayoutPanel. With a transparent back colour,
            // the form's LightSteelBlue shows behind the two children.
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, BackColor = Color.Transparent };
            panel.Controls.Add(control);
            panel.Controls.Add(button);

            var form = new Form { Text = "ZALNERO.Common.UI", BackColor = Color.LightSteelBlue, Size = new Size(400, 200) };
            form.Controls.Add(panel);
            Application.Run(form);
        }

        /// <summary>
        /// Does a forms designer's part: creates a T on a DesignSurface with designer attached and
        /// prints the SelectionRules that designer gives.
        /// </summary>
        private static void PrintSelectionRules<T>(Type designer) where T : Control
        {
            TypeDescriptor.AddAttributes(typeof(T), new DesignerAttribute(designer));
            using (var surface = new DesignSurface())
            {
                // Loading a Form as the root component gives the host a root to create the new
                // control under.
                surface.BeginLoad(typeof(Form));
                var host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
                var component = host.CreateComponent(typeof(T));
                // The cast assumes the attached designer derives from ControlDesigner. Any other
                // designer type throws InvalidCastException here.
                Console.WriteLine($"{designer.Name} on a {typeof(T).Name}: {((ControlDesigner)host.GetDesigner(component)).SelectionRules}");
            }
        }
    }
}
