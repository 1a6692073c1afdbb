/*
 * Adds a design-time verb to the DataListColumnSettings component. Choosing the verb opens a modal
 * editor form bound to the component being designed, and the form is disposed as soon as the
 * dialog closes.
 */
using System;
using System.ComponentModel.Design;

namespace JalvaTia.Lambda
{
    public class DataListColumnSettingsDesigner : ComponentDesigner 
    {
        public override DesignerVerbCollection Verbs
        {
            get
            {
                DesignerVerb[] dvs = new DesignerVerb[]
                    {  
                        new DesignerVerb("魔法陣 DataListColumnSettings デザイナー", new EventHandler(Launch_designer))
                    };
                return new DesignerVerbCollection(dvs);
            }
        }

        private void Launch_designer(object sender, EventArgs e)
        {
            // The as cast gives null when the designed component is not a DataListColumnSettings,
            // and the form is then given that null.
            DataListColumnSettings dlcs = Component as DataListColumnSettings;

            using (DataListColumnSettingsDesignerForm dlsdf = new DataListColumnSettingsDesignerForm()) 
            {
                dlsdf.DataListColumnSettings1 = dlcs;
                dlsdf.ShowDialog();
            }
        }
    }
}
