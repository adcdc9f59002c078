using LorraVio;
namespace MapControl
{
    public partial class MapControlProxy : ILorraVio
    {
    }
}
