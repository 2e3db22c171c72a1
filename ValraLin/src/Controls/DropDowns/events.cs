/*
 * Declares four drop-down handler delegates: unit changed, unit item click, mini changed and mini
 * item click, each with its own argument type.
 */
namespace ValraLin.Controls.DropDowns
{
    public delegate void UnitChangedHandler(object sender, UnitChangedArgs e);

    public delegate void UnitsDropDownItemClickHandler(object sender, UnitsDropDownItemClickArgs e);

    public delegate void MiniChangedHandler(object sender, MiniChangedArgs e);

    public delegate void MiniDropDownItemClickHandler(object sender, MiniDropDownItemClickArgs e);
}
