using DorneLix.Interact.Mech;
using UnityEngine;
using Xunit;

namespace DorneLix.Tests
{
    /// <summary>
    /// Rules of slice 4 (network, start-up, scenes, interaction) that run without the start.
    /// </summary>
    public class Slice4Tests
    {
        // A non-master player replays the received movement: a sample far from where it stands
        // snaps it there, and between samples it is moved in proportion to the time passed.
        [Fact]
        public void SyncMovementSnapsToSampleThenInterpolatesToTheNext()
        {
            CharacterController controller = new GameObject("player").AddComponent<CharacterController>();
            SyncMovement movement = new SyncMovement(controller);

            proto.Mechanism first = new proto.Mechanism { timestamp = 10f, movement = new proto.Mechanism.Movement { x = 4f, z = 2f } };
            proto.Mechanism next = new proto.Mechanism { timestamp = 10.2f, movement = new proto.Mechanism.Movement { x = 6f, z = 2f } };

            movement.Sync(first);
            Assert.Equal(new Vector3(4f, 0f, 2f), controller.transform.localPosition);

            movement.Simulate(next, 0.05f);
            Assert.Equal(4.5f, controller.transform.localPosition.x, 3);
            movement.Simulate(next, 0.15f);
            Assert.Equal(6f, controller.transform.localPosition.x, 3);
        }
    }
}
