/*
 * Holds one Alpha and one Star/Guest program model, both created in the constructor so neither
 * starts null. The selected tab's text decides which of the two builds the write commands.
 */
using Butler2.Helper;
using System.Collections.Generic;

namespace Butler2.Model
{
    public class ProgramPagersModel : NotifyPropertyChangedBase
    {
        private ProgramAlphaModel programAlphaModel;
        private ProgramStarGuestModel programStarGuestModel;

        /// <summary>
        /// Both setters replace the whole sub-model and raise no change notification.
        /// </summary>
        public ProgramAlphaModel ProgramAlphaModel
        {
            get { return this.programAlphaModel; }
            set
            {
                this.programAlphaModel = value;
            }
        }

        public ProgramStarGuestModel ProgramStarGuestModel
        {
            get { return this.programStarGuestModel; }
            set
            {
                this.programStarGuestModel = value;
            }
        }

        public ProgramPagersModel()
        {
            this.programAlphaModel = new ProgramAlphaModel();
            this.programStarGuestModel = new ProgramStarGuestModel();
        }

        public List<string> PrepareWriteCmd(string selectedTab)
        {
            List<string> writeCmdList = new List<string>();
            // Only the exact text "TabPage: {Alpha}" selects the Alpha model. Any other text,
            // including other casing, falls to the Star/Guest model, and a null selectedTab
            // throws.
            if (selectedTab.Equals("TabPage: {Alpha}"))
                writeCmdList.AddRange(this.ProgramAlphaModel.PrepareWriteCmd());
            else
                writeCmdList.AddRange(this.ProgramStarGuestModel.PrepareWriteCmd());
            return writeCmdList;
        }
    }
}
