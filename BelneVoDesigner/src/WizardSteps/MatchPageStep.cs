using System;
using System.ComponentModel;
using System.Windows.Forms;
using BelneVo.Controls;
using BelneVo.Core.Actions;
using BelneVo.Core.Classes;
using BelneVo.Core.Interfaces;

namespace BelneVo.Designer.WizardSteps {
	public partial class MatchPageStep : WizardStep {
		PageMatcherList _matchers;


		public MatchPageStep() {
			InitializeComponent();
		}

		private void FillMatchers() {
			comboBox_Matcher.Items.Clear();
			_matchers = new PageMatcherList();
			_matchers.InstantiateAll();
			foreach (PageMatcher matcher in _matchers) {
				matcher.InitFromContext(Wizard.Designer.Context);
				comboBox_Matcher.Items.Add(matcher.GetMatchByText());
			}
			if (comboBox_Matcher.Items.Count > 0) {
				comboBox_Matcher.SelectedIndex = 0;
			}
		}

		public override void OnSelectedChanged() {
			button_ConfigureMatcher.Visible = Selected;
			comboBox_Matcher.Visible = Selected;
			comboBox_Pages.Visible = Selected;
		}

		public override bool Initialize() {
			if (Wizard.Designer == null) {
				return false;
			}
			FillMatchers();

			var site = Wizard.Designer.GetSite();
			if (site == null) {
				return false;
			}

			foreach (var page in site.Pages) {
				comboBox_Pages.Items.Add(page.Name);
			}

			return comboBox_Pages.Items.Count > 0;
		}
		public override void Execute() {
			// find the selected page
			if (comboBox_Pages.SelectedIndex == -1) {
				return;
			}

			var pageRef = comboBox_Pages.Items[comboBox_Pages.SelectedIndex];
			Page page = PageRefUtils.GetPageByRef(Wizard.Designer.Context, pageRef.ToString(), true);

			if (page == null) {
				return;
			}

			PageMatcher matcher = GetSelectedMatcher();

			// replace the page's matchers with the selected one
			if (matcher != null) {
				page.Matchers.Clear();
				page.Matchers.Add(matcher);
			}

			base.Execute();
		}

		private PageMatcher GetSelectedMatcher() {
			if (comboBox_Matcher.SelectedIndex == -1) {
				return null;
			}

			return _matchers[comboBox_Matcher.SelectedIndex];
		}

		private void Label1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			Execute();
		}

		private void Label1_MouseEnter(object sender, EventArgs e) {
			Selected = true;
		}

		private void comboBox_Pages_MouseEnter(object sender, EventArgs e) {
			Selected = true;
		}

		private void comboBox_Matcher_MouseEnter(object sender, EventArgs e) {
			Selected = true;
		}

		private void button_ConfigureMatcher_MouseEnter(object sender, EventArgs e) {
			Selected = true;
		}

		private void button_ConfigureMatcher_Click(object sender, EventArgs e) {
			var matcher = GetSelectedMatcher();
			if (matcher == null) {
				return;
			}

			var ui = matcher as IExtensionUserInterface;
			if (ui != null) {
				ui.ShowUserInterface();
			}
		}
	}
}
