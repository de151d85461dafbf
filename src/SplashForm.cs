/// <summary>
/// A borderless white 300 by 100 form that shows a single message, centred in a label filling it.
/// The form builds that label in code instead of through designer-generated setup.
/// </summary>
public sealed class SplashForm : System.Windows.Forms.Form {
    public SplashForm(string message) {
        base.Size = new System.Drawing.Size(300, 100);
        base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.BackColor = System.Drawing.Color.White;
        System.Windows.Forms.Label label = new System.Windows.Forms.Label(){Text = message, Dock = System.Windows.Forms.DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter, Font = new System.Drawing.Font(StringLookup.Get(1894692564), 10f)
};
        base.Controls.Add(label);
    }
}
