/*
 * Whenever letter entities are added, lays out every live letter, not just the new ones, at random
 * spaced points inside the rectangle stored in gameStateC. It derives a spacing from the area per
 * letter and resamples Poisson-disk points until there are at least as many as letters. It then
 * shuffles the points and gives each letter a position and a scale tied to that spacing.
 */
using System.Collections.Generic;
using Custom.Scripts;
using Entitas;
using Poisson;
using UnityEngine;
using Random = System.Random;

namespace Custom.Sources
{

    public class PlaceCharsSystem : ReactiveSystem<GameCEntity>
    {
        private Contexts _contexts;
        private IGroup<GameCEntity> _charsGroup;

        public PlaceCharsSystem(Contexts contexts) : base(contexts.gameC)
        {
            _contexts = contexts;
            _charsGroup = contexts.gameC.GetGroup(GameCMatcher.
                AllOf(GameCMatcher.CharComp).
                NoneOf(GameCMatcher.DestroyFlag));
        }

        protected override ICollector<GameCEntity> GetTrigger(IContext<GameCEntity> context)
        {
            return context.CreateCollector(GameCMatcher
                .AllOf(GameCMatcher.CharComp).
                NoneOf(GameCMatcher.DestroyFlag));
        }

        protected override bool Filter(GameCEntity ent) => 
            ent.hasCharComp && !ent.isDestroyFlag;

        protected override void Execute(List<GameCEntity> entities)
        {
            GameCEntity[] charEnts = _charsGroup.GetEntities();
            var min = (Vector2)_contexts.gameStateC.charRectComp.BottomLeft;
            var max = (Vector2)_contexts.gameStateC.charRectComp.TopRight;
            var sizeRect = max - min;
            // The spacing comes from the area per letter. A 10 x 8 rectangle with 20 letters gives
            // sqrt(80 / 20) = 2, which the 0.9 factor turns into 1.8.
            var radius = (float)System.Math.Sqrt(sizeRect.x * sizeRect.y / charEnts.Length);
            radius *= 0.9f;

            var charsPos = new List<Vector2>(charEnts.Length);

            // Sampling is random, so a run can return too few points; the shortfall is logged and
            // sampling is retried until enough points come back.
            while (charsPos.Count < charEnts.Length)
            {
                charsPos = UniformPoissonDiskSampler.SampleRectangle(min, max, radius);
                
                if(charsPos.Count < charEnts.Length)
                    Debug.Log($"Ent count {charEnts.Length}>{charsPos.Count} position count");
            }
            
            Vector2[] charsPosArr = charsPos.ToArray();
            charsPosArr.ShuffleT();

            radius *= 0.45f;
            for (int i = 0; i < charEnts.Length; i++)
            {
                GameCEntity c = charEnts[i];

                if (i >= charsPosArr.Length)
                    continue;
                
                c.ReplacePositionComp(charsPosArr[i]);
                // Turns on view-from-entity syncing so that PosSyncViewFromEntSystem pushes the
                // new position to the transform.
                c.isPosSyncViewFromEntComp = true;
                // The scale is 0.45 of the spacing, 0.81 in the example above. Every letter must
                // already have a view at this point.
                c.viewComp.GameObj.transform.localScale = new Vector3(radius, radius, radius);
            }
        }
    }
}
