/*
 * Runs a step-by-step guide tour: SelectGuideStep stores the step in _currentGuideStep and selects
 * its element, and the flyout query handler reads that field to fill one shared flyout with the
 * step's text and buttons.
 */
namespace mirevik.MasterParts.PartImport
{
    /// <summary>
    /// User control for the PartImport module.
    /// </summary>
    public partial class ctlPartImport : DevExpress.XtraEditors.XtraUserControl
    {
        private void SelectGuideStep(int index)
        {
            if (index < 0) return;
            // An index past the last step hides the guides instead, ending the tour.
            if (index >= _guideSteps.Length)
            {
                adornerUIManagerGuides.ShowGuides =
                    DevExpress.Utils.DefaultBoolean.False;
                return;
            }
            _currentGuideStep = index;
            adornerUIManagerGuides.SelectElement(_guideSteps[index]);
        }

        private void adornerUIManagerGuides_QueryGuideFlyoutControl(
            object sender,
            DevExpress.Utils.VisualEffects.QueryGuideFlyoutControlEventArgs e)
        {
            if (_guideSteps == null) return;

            int step = _currentGuideStep;
            var guideStep = _guideText[_guideSteps[step]];

            _lblGuideTitle.Text = guideStep.Item1;
            // With three steps, step index 2 shows "Step 3 of 3" and the Next button reads
            // "Finish".
            _lblGuideStep.Text = string.Format(
                "Step {0} of {1}", step + 1, _guideSteps.Length);
            _lblGuideDescription.Text = guideStep.Item2;
            _btnGuideBack.Enabled = step > 0;
            _btnGuideNext.Text = step == _guideSteps.Length - 1
                ? "Finish"
                : "Next";

            // Layout runs first so the button row's Bottom is current before the flyout height is
            // fitted to it.
            _guideFlyout.PerformLayout();
            _guideFlyout.Height = _btnGuideNext.Parent.Bottom
                + _guideFlyout.Padding.Bottom;

            e.Control = _guideFlyout;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
