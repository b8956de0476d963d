/*
 * Shows ProgramAlphaView in real forms, bound to the ProgramAlphaModel of a new
 * ProgramPagersModel. xUnit creates a new instance for each test, so every test starts from a
 * fresh model. Group rows must show their models and write edits back. A click on the group
 * checkbox must enable the groups and set the pager to 100, with or without a handler on
 * OnGroupPagingClicked. A paste that would add a fourth welcome line must be undone.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Butler2.Model;
using Butler2.View;
using Xunit;

namespace Butler2.Tests
{
    public class ProgramAlphaViewTests : IDisposable
    {
        /// <summary>
        /// Every form made by Show is kept here so that Dispose closes all of them after each test.
        /// </summary>
        private readonly List<Form> forms = new List<Form>();
        private readonly ProgramAlphaModel model = new ProgramPagersModel().ProgramAlphaModel;

        public void Dispose()
        {
            this.forms.ForEach(form => form.Dispose());
        }

        /// <summary>
        /// DataSource is set before the form is shown, because the bindings are added on Load only
        /// when a model is present. DoEvents lets Load run before anything is asserted.
        /// </summary>
        private ProgramAlphaView Show()
        {
            var view = new ProgramAlphaView { Dock = DockStyle.Fill, DataSource = this.model };
            var form = new Form { Size = new System.Drawing.Size(700, 520) };
            form.Controls.Add(view);
            this.forms.Add(form);
            form.Show();
            Application.DoEvents();
            return view;
        }

        /// <summary>
        /// Searches nested controls by Name and takes the first match; with no match the indexer
        /// throws.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        [Fact]
        public void GroupRowsShowTheirModels()
        {
            // Index 1 is the second group, shown by the row named groupPagingView2 with the label
            // "Group 2:". The row is expected to be disabled because groups start off.
            this.model.GroupPagingModel[1].GroupName = "Lobby";
            this.model.GroupPagingModel[1].GroupPagerNo = 42;
            var row = Find<GroupPagingView>(this.Show(), "groupPagingView2");

            Assert.Equal("Group 2:", Find<Label>(row, "lblIndex").Text);
            Assert.Equal("Lobby", Find<TextBox>(row, "txtGroupName").Text);
            Assert.Equal(42m, Find<NumericUpDown>(row, "spinGroupPagerNo").Value);
            Assert.False(row.Enabled);

            // Binding with OnPropertyChanged pushes the new text into the model without a change
            // of focus.
            Find<TextBox>(row, "txtGroupName").Text = "Bar";
            Assert.Equal("Bar", this.model.GroupPagingModel[1].GroupName);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void TickingGroupEnabledEnablesTheRowsAndSetsPagerTo100(bool subscribed)
        {
            var view = this.Show();
            var clicks = 0;
            if (subscribed)
            {
                view.OnGroupPagingClicked += (sender, e) => clicks++;
            }

            var check = Find<CheckBox>(view, "chkEnabled");
            // OnClick is protected, so it is invoked by reflection to raise the click as a user
            // would.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(check, new object[] { EventArgs.Empty });

            // A handler counts exactly one click. Without one, the click must still change the
            // model.
            Assert.Equal(subscribed ? 1 : 0, clicks);
            Assert.True(this.model.GroupEnabled);
            Assert.Equal(100, this.model.PagerNumber);

            // Mono pushes a model's PropertyChanged to no bound control, so a second view shows
            // what the model now holds.
            var again = this.Show();
            Assert.Equal(100m, Find<NumericUpDown>(again, "spinPager").Value);
            Assert.True(Find<GroupPagingView>(again, "groupPagingView5").Enabled);
        }

        [Fact]
        public void PastedFourthWelcomeLineIsUndone()
        {
            // Three lines with the caret at the end, so pasting "\r\nd" would make a fourth line.
            var text = Find<TextBox>(this.Show(), "txtWelcomeMessage");
            text.Text = "a\r\nb\r\nc";
            text.Select(text.Text.Length, 0);

            text.Paste("\r\nd");

            Assert.Equal("a\r\nb\r\nc", text.Text);
            Assert.Equal("a\r\nb\r\nc", this.model.WelcomeMessage);
        }
    }
}
