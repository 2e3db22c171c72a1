namespace ValraLin.Grid.Layout
{
    public partial class frmColAppearanceSingle : ValraLin.Forms.EditForm
    {
    }
}
