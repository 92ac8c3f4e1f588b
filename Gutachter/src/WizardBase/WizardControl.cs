/*
 * Hosts a sequence of WizardStep panels above a bottom bar of buttons and shows one step at a time
 * in a fill panel. currentStepIndex is the shared state: OnLoad moves it from -1 to 0, Weiter and
 * the back button move it by one, and ShowStep swaps the panel content, resets the back button and
 * relabels the next button. Callers steer the flow through NextButtonClick, which can cancel the
 * move, and through FinishButtonClick on the last step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WizardBase
{
	/// <summary>
	/// Assistent mit einer Folge von Schritten und den Knöpfen Zurück, Weiter/Fertig und Abbrechen.
	/// Weiter meldet NextButtonClick (Cancel hält den Schritt fest) und geht dann einen Schritt
	/// weiter; im letzten Schritt heißt der Knopf FinishButtonText und meldet FinishButtonClick.
	/// </summary>
	public class WizardControl : UserControl
	{
		private readonly Panel stepPanel = new Panel { Dock = DockStyle.Fill };
		private readonly Panel buttonPanel = new Panel { Dock = DockStyle.Bottom, Height = 44 };
		private readonly Button backButton = new Button { Width = 90 };
		private readonly Button nextButton = new Button { Width = 90 };
		private readonly Button cancelButton = new Button { Width = 90 };
		private readonly Button helpButton = new Button { Width = 90, Text = "Hilfe" };
		private readonly Button eulaButton = new Button { Width = 90 };
		private string nextButtonText = "Weiter >";
		private string finishButtonText = "Fertig";
		/// <summary>
		/// -1 means no step is shown yet; OnLoad replaces it with 0 when steps exist.
		/// </summary>
		private int currentStepIndex = -1;

		public event EventHandler CurrentStepIndexChanged;
		public event GenericCancelEventHandler<WizardControl> NextButtonClick;
		public event EventHandler FinishButtonClick;
		public event EventHandler CancelButtonClick;

		public WizardControl()
		{
			// With Dock Right, the control added last is docked first at the right edge, so the
			// buttons appear left to right in this array order, with cancel outermost.
			foreach (Button b in new[] { eulaButton, helpButton, backButton, nextButton, cancelButton })
			{
				b.Dock = DockStyle.Right;
				buttonPanel.Controls.Add(b);
			}
			// The bottom panel, added after the fill panel, docks first, so the step panel gets
			// only the space above the 44-pixel bar.
			Controls.Add(stepPanel);
			Controls.Add(buttonPanel);
			// Going back raises no event, so NextButtonClick handlers cannot stop it and run only
			// on forward moves.
			backButton.Click += (s, e) => { if (currentStepIndex > 0) ShowStep(currentStepIndex - 1); };
			nextButton.Click += (s, e) => Weiter();
			cancelButton.Click += (s, e) => CancelButtonClick?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// The steps in their order; the designer fills them with AddRange.
		/// </summary>
		public List<WizardStep> WizardSteps { get; } = new List<WizardStep>();

		public int CurrentStepIndex
		{
			get { return currentStepIndex; }
		}

		public Button BackButton
		{
			get { return backButton; }
		}

		public bool BackButtonEnabled { get { return backButton.Enabled; } set { backButton.Enabled = value; } }
		public string BackButtonText { get { return backButton.Text; } set { backButton.Text = value; } }
		public bool BackButtonVisible { get { return backButton.Visible; } set { backButton.Visible = value; } }
		public bool NextButtonEnabled { get { return nextButton.Enabled; } set { nextButton.Enabled = value; } }
		/// <summary>
		/// Setting the text calls UpdateButtons, so a change shows at once; on the last step the
		/// finish text is shown instead.
		/// </summary>
		public string NextButtonText { get { return nextButtonText; } set { nextButtonText = value; UpdateButtons(); } }
		public bool NextButtonVisible { get { return nextButton.Visible; } set { nextButton.Visible = value; } }
		public string FinishButtonText { get { return finishButtonText; } set { finishButtonText = value; UpdateButtons(); } }
		public bool CancelButtonEnabled { get { return cancelButton.Enabled; } set { cancelButton.Enabled = value; } }
		public string CancelButtonText { get { return cancelButton.Text; } set { cancelButton.Text = value; } }
		public bool CancelButtonVisible { get { return cancelButton.Visible; } set { cancelButton.Visible = value; } }
		public bool HelpButtonEnabled { get { return helpButton.Enabled; } set { helpButton.Enabled = value; } }
		public bool HelpButtonVisible { get { return helpButton.Visible; } set { helpButton.Visible = value; } }
		public bool EulaButtonEnabled { get { return eulaButton.Enabled; } set { eulaButton.Enabled = value; } }
		public string EulaButtonText { get { return eulaButton.Text; } set { eulaButton.Text = value; } }
		public bool EulaButtonVisible { get { return eulaButton.Visible; } set { eulaButton.Visible = value; } }

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// A step is shown only if none is yet and the list is not empty; with zero steps the
			// index stays -1.
			if (currentStepIndex < 0 && WizardSteps.Count > 0) ShowStep(0);
		}

		private void Weiter()
		{
			var args = new GenericCancelEventArgs<WizardControl>(this);
			// The finish check comes first, so NextButtonClick is never raised on the last step.
			// With an empty step list, -1 equals Count - 1 and the button finishes at once.
			if (currentStepIndex == WizardSteps.Count - 1)
			{
				FinishButtonClick?.Invoke(this, EventArgs.Empty);
				return;
			}
			NextButtonClick?.Invoke(this, args);
			// Example: three steps at index 1 and no handler sets Cancel, so ShowStep(2) runs and
			// the button now reads FinishButtonText.
			if (!args.Cancel) ShowStep(currentStepIndex + 1);
		}

		private void ShowStep(int index)
		{
			// Only the panel is cleared; the step objects stay in WizardSteps, so the controls on
			// them keep their input when a step is shown again.
			stepPanel.Controls.Clear();
			WizardStep step = WizardSteps[index];
			step.Dock = DockStyle.Fill;
			stepPanel.Controls.Add(step);
			currentStepIndex = index;
			// This overwrites any BackButtonEnabled value set by a caller on every step change.
			backButton.Enabled = index > 0;
			UpdateButtons();
			// The event fires after the index and the buttons are updated, so handlers see the new
			// state.
			CurrentStepIndexChanged?.Invoke(this, EventArgs.Empty);
		}

		private void UpdateButtons()
		{
			// Example: with 4 steps, index 3 shows finishButtonText and index 0 to 2 show
			// nextButtonText.
			nextButton.Text = currentStepIndex == WizardSteps.Count - 1 ? finishButtonText : nextButtonText;
		}
	}
}
