/// <summary>
/// The grid that lays out the EmotionPanel's message cells.
/// </summary>
public class EmotionGrid : UIGrid
{
}
