/*
 * Empty abstract GameScene subtype; DefaultSceneName maps it to a fixed scene name.
 */
namespace DorneLix.Scene.Refactor
{
    public abstract class MainScene : GameScene
    {
    }
}
