using System.Windows.Forms;

partial class OrdersForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.ordersGrid = new DataGridView();
        ((System.ComponentModel.ISupportInitialize)this.ordersGrid).BeginInit();
        this.SuspendLayout();
        this.ordersGrid.Dock = DockStyle.Fill;
        this.ordersGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.Controls.Add(this.ordersGrid);
        ((System.ComponentModel.ISupportInitialize)this.ordersGrid).EndInit();
        this.ResumeLayout(false);
    }
}
