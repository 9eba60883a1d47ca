/*
 * Checks how game entities move: velocity is applied once per frame, either to the position or to
 * a Rigidbody2D, positions sync between an entity and its view in either direction, and the tile
 * and range helpers give positions and sides.
 */
using System.Linq;
using Custom.Sources;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class KitMovementTests : KitTest
    {
        [Fact]
        public void VelocityMovesByATickOnceOrDrivesTheRigidbody()
        {
            Start();
            var ent = Game.CreateEntity();
            ent.AddPositionComp(new Vector3(1, 1, 0));
            ent.AddVelocityComp(new Vector3(20, -10, 0));
            var body = new GameObject("Body").AddComponent<Rigidbody2D>();
            var bodied = Game.CreateEntity();
            bodied.AddPositionComp(Vector3.zero);
            bodied.AddRigidBody2DComp(body);
            bodied.AddVelocityComp(new Vector3(2, 3, 0));

            Engine.Frame(0.01f);
            // The expected value is computed with the same float operations because Assert.Equal
            // on the stub vectors compares fields exactly.
            var moved = new Vector3(1, 1, 0) + new Vector3(20, -10, 0) * Tick;
            Assert.Equal(moved, ent.positionComp.Value);
            // With a rigidbody, the velocity goes to the body as a Vector2 and the position is
            // left alone; both velocity components are removed after use.
            Assert.Equal(new Vector2(2, 3), body.velocity);
            Assert.Equal(Vector3.zero, bodied.positionComp.Value);
            Assert.False(ent.hasVelocityComp || bodied.hasVelocityComp);

            Engine.Frame(0.01f);
            Assert.Equal(moved, ent.positionComp.Value);
        }

        [Fact]
        public void PositionsSyncBetweenEntityAndView()
        {
            Start();
            var parent = new GameObject("Parent");
            parent.transform.position = new Vector3(10, 0, 0);
            var toView = Synced(parent, true);
            var fromView = Synced(parent, false);

            toView.ReplacePosLocalComp(new Vector3(2, 1, 0));
            Engine.Frame(0.01f);
            // Local (2, 1, 0) under the parent at (10, 0, 0) gives world (12, 1, 0).
            Assert.Equal(new Vector3(12, 1, 0), toView.viewComp.GameObj.transform.position);

            toView.ReplacePositionComp(new Vector3(13, 1, 0));
            Engine.Frame(0.01f);
            Assert.Equal(new Vector3(13, 1, 0), toView.viewComp.GameObj.transform.position);

            fromView.viewComp.GameObj.transform.localPosition = new Vector3(1, 2, 0);
            Engine.Frame(0.01f);
            Assert.Equal(new Vector3(11, 2, 0), fromView.positionComp.Value);
            Assert.Equal(new Vector3(1, 2, 0), fromView.posLocalComp.Value);
        }

        private GameCEntity Synced(GameObject parent, bool toView)
        {
            var view = new GameObject("View");
            // With worldPositionStays false the view starts at local zero and world (10, 0, 0),
            // matching the entity's initial components.
            view.transform.SetParent(parent.transform, false);
            var ent = Game.CreateEntity();
            ent.AddPositionComp(view.transform.position);
            ent.AddPosLocalComp(Vector3.zero);
            ent.AddViewComp(view);
            ent.isPosSyncViewFromEntComp = toView;
            ent.isPosSyncEntFromViewComp = !toView;
            return ent;
        }

        [Fact]
        public void TilesAndRangesGiveWorldPositionsAndSides()
        {
            var tile = new IntVector2 { X = 3, Y = 2 };
            // == is used for its approximate match; the asserted values fit 3 × 32 / 100 = 0.96
            // and 2 × 16 / 100 = 0.32, and the center adds half a tile.
            Assert.True(new Vector2(0.96f, 0.32f) == tile.TileCoordToWorldPos(32, 16));
            Assert.True(new Vector2(1.12f, 0.4f) == tile.TileCoordToWorldPosCenter(32, 16));

            // Below the range gives -1, the bounds themselves count as inside (0), and above gives
            // 1.
            Assert.Equal(new[] { -1, 0, 0, 1 }, new[] { 0.5f, 1, 2, 2.5f }.Select(v => v.IsInRange(1, 2)));
            Assert.Equal(1, SingleExtensions.MinMaxAIsInRange(3, 4, 1, 2));
            Assert.Equal(0, SingleExtensions.MinMaxAIsInRange(0, 3, 1, 2));
        }
    }
}
