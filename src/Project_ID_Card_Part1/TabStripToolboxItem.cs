/*
 * Toolbox entry that, when its tool creates a TabStrip on a design surface, also creates a
 * TabPageSwitcher beside it. CreateComponentsCore lets the base create the components and finds
 * the designer of the TabStrip's parent control. Inside one designer transaction it then creates
 * the switcher, reports a change to the parent's Controls, and sets the switcher's Location and
 * TabStrip through SetProperties. The switcher is appended after the base components in the
 * returned array.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Project_ID_Card_Part1
{
    [Serializable]
    class TabStripToolboxItem : ToolboxItem
    {
        public TabStripToolboxItem() { }

        public TabStripToolboxItem(Type toolType) : base(toolType) { }

        /// <summary>
        /// Called when a serialized item is restored; Deserialize refills the base ToolboxItem
        /// state from info.
        /// </summary>
        private TabStripToolboxItem(SerializationInfo info, StreamingContext context)
        {
            Deserialize(info, context);
        }

        protected override IComponent[] CreateComponentsCore(IDesignerHost host)
        {
            IComponent[] result = base.CreateComponentsCore(host);

            Control control = null;
            ControlDesigner designer = null;
            TabStrip tabStrip = null;

            // Get the Designer object for the parent control of the new TabStrip.
            IComponentChangeService changeService = (IComponentChangeService)host.GetService(typeof(IComponentChangeService));
            if (result.Length > 0 && result[0] is TabStrip)
            {
                tabStrip = result[0] as TabStrip;
                // The tree designer's Parent is the designer of the control the TabStrip was
                // placed on; if that is not a ControlDesigner, control stays null.
                ITreeDesigner treeDesigner = host.GetDesigner(result[0]) as ITreeDesigner;
                designer = treeDesigner.Parent as ControlDesigner;
                if (designer != null)
                {
                    control = designer.Control;
                }
            }

            if (host != null)
            {
                TabPageSwitcher pageSwitcher = null;
                DesignerTransaction transaction = null;
                try
                {
                    // Open a designer transaction to ensure changes are properly undoable through the IDE.
                    try
                    {
                        transaction = host.CreateTransaction("add tabswitcher");
                    }
                    catch (CheckoutException cex)
                    {
                        // A canceled checkout returns the base components without a switcher; any
                        // other checkout failure is thrown on.
                        if (cex == CheckoutException.Canceled)
                        {
                            return result;
                        }
                        throw cex;
                    }

                    //Get the Control property descriptor to add the new TabPageSwitcher component to the Controls collection.
                    MemberDescriptor propertyController = TypeDescriptor.GetProperties(designer)["Controls"];

                    pageSwitcher = host.CreateComponent(typeof(TabPageSwitcher)) as TabPageSwitcher;
                    if (changeService != null)
                    {
                        // Raising changing and then changed on the parent's Controls descriptor
                        // lets the designer record the new child for undo and serialization.
                        changeService.OnComponentChanging(control, propertyController);
                        changeService.OnComponentChanged(control, propertyController, null, null);
                    }

                    Dictionary<string, object> properties = new Dictionary<string, object>();
                    // Example: a TabStrip with Left 12 and Bottom 40 puts the switcher at (12,
                    // 43), three pixels below it.
                    properties["Location"] = new Point(tabStrip.Left, tabStrip.Bottom + 3);
                    properties["TabStrip"] = tabStrip;
                    SetProperties(pageSwitcher, properties, host);

                }
                finally
                {
                    // Committing in finally closes the transaction even when creating or setting
                    // up the switcher throws, so the undo unit is not left open.
                    if (transaction != null)
                        transaction.Commit();
                }

                if (pageSwitcher != null)
                {
                    // The base components keep their order and indexes, and the switcher takes
                    // only the new last slot.
                    IComponent[] newResult = new IComponent[result.Length + 1];
                    // add pageSwitcher as the last component.
                    Array.Copy(result, newResult, result.Length);
                    newResult[newResult.Length - 1] = pageSwitcher;
                    return newResult;
                }
            }
            return result;
        }

        /// <summary>
        /// Sets each named property through its PropertyDescriptor between changing and changed
        /// notifications, so the designer sees every edit. A name the component lacks is skipped,
        /// but its notifications still go out with a null descriptor.
        /// </summary>
        private void SetProperties(System.ComponentModel.Component component, Dictionary<string, object> properties, IDesignerHost host)
        {
            IComponentChangeService componentChangeService = (IComponentChangeService)host.GetService(typeof(IComponentChangeService));

            PropertyDescriptor property;
            foreach (string name in properties.Keys)
            {
                property = TypeDescriptor.GetProperties(component)[name];
                if (componentChangeService != null)
                {
                    componentChangeService.OnComponentChanging(component, property);
                }
                if (property != null)
                {
                    property.SetValue(component, properties[name]);
                }
                if (componentChangeService != null)
                {
                    componentChangeService.OnComponentChanged(component, property, null, null);
                }
            }
        }
    }
}
