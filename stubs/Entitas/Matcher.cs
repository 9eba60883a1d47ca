// Stand-in for the Entitas ECS library (not served by any registry): a small working replacement written from its callers.
using System.Collections.Generic;
using System.Linq;

namespace Entitas {

    /// <summary>
    /// Matches entities that hold all of one index set, at least one of another (when given) and
    /// none of a third. Two matchers with the same three sets are equal.
    /// </summary>
    public sealed class Matcher<TEntity> : IAllOfMatcher<TEntity>, IAnyOfMatcher<TEntity> where TEntity : class, IEntity {

        static readonly int[] None = new int[0];

        readonly int[] _allOfIndices;
        readonly int[] _anyOfIndices;
        readonly int[] _noneOfIndices;
        readonly int _hash;

        Matcher(int[] allOfIndices, int[] anyOfIndices, int[] noneOfIndices, string[] componentNames) {
            _allOfIndices = allOfIndices;
            _anyOfIndices = anyOfIndices;
            _noneOfIndices = noneOfIndices;
            this.componentNames = componentNames;
            indices = Distinct(allOfIndices.Concat(anyOfIndices).Concat(noneOfIndices));
            _hash = Hash(allOfIndices, 17) * 31 + Hash(anyOfIndices, 19) * 37 + Hash(noneOfIndices, 23);
        }

        /// <summary>
        /// Names shown for indices by ToString; position i names index i.
        /// </summary>
        public string[] componentNames { get; set; }

        public int[] indices { get; private set; }

        public static IAllOfMatcher<TEntity> AllOf(params int[] indices) {
            return new Matcher<TEntity>(Distinct(indices), None, None, null);
        }

        public static IAllOfMatcher<TEntity> AllOf(params IMatcher<TEntity>[] matchers) {
            return new Matcher<TEntity>(MergeIndices(matchers), None, None, NamesOf(matchers));
        }

        public static IAnyOfMatcher<TEntity> AnyOf(params int[] indices) {
            return new Matcher<TEntity>(None, Distinct(indices), None, null);
        }

        public static IAnyOfMatcher<TEntity> AnyOf(params IMatcher<TEntity>[] matchers) {
            return new Matcher<TEntity>(None, MergeIndices(matchers), None, NamesOf(matchers));
        }

        public INoneOfMatcher<TEntity> NoneOf(params int[] indices) {
            return new Matcher<TEntity>(_allOfIndices, _anyOfIndices, Distinct(indices), componentNames);
        }

        public INoneOfMatcher<TEntity> NoneOf(params IMatcher<TEntity>[] matchers) {
            return new Matcher<TEntity>(_allOfIndices, _anyOfIndices, MergeIndices(matchers), componentNames ?? NamesOf(matchers));
        }

        public bool Matches(TEntity entity) {
            return _allOfIndices.All(entity.HasComponent)
                && (_anyOfIndices.Length == 0 || _anyOfIndices.Any(entity.HasComponent))
                && !_noneOfIndices.Any(entity.HasComponent);
        }

        public override bool Equals(object obj) {
            var other = obj as Matcher<TEntity>;
            return other != null
                && _allOfIndices.SequenceEqual(other._allOfIndices)
                && _anyOfIndices.SequenceEqual(other._anyOfIndices)
                && _noneOfIndices.SequenceEqual(other._noneOfIndices);
        }

        public override int GetHashCode() {
            return _hash;
        }

        public override string ToString() {
            var parts = new List<string>();
            AddPart(parts, "AllOf", _allOfIndices);
            AddPart(parts, "AnyOf", _anyOfIndices);
            AddPart(parts, "NoneOf", _noneOfIndices);
            return string.Join(".", parts);
        }

        void AddPart(List<string> parts, string name, int[] partIndices) {
            if (partIndices.Length == 0) {
                return;
            }
            var names = partIndices.Select(index => componentNames != null && index < componentNames.Length
                ? componentNames[index]
                : index.ToString());
            parts.Add(name + "(" + string.Join(", ", names) + ")");
        }

        static int[] Distinct(IEnumerable<int> indices) {
            return indices.Distinct().OrderBy(index => index).ToArray();
        }

        /// <summary>
        /// Every index of every given matcher is taken; Entitas requires each given matcher to hold
        /// exactly one index and throws a MatcherException otherwise.
        /// </summary>
        static int[] MergeIndices(IMatcher<TEntity>[] matchers) {
            return Distinct(matchers.SelectMany(matcher => matcher.indices));
        }

        static string[] NamesOf(IMatcher<TEntity>[] matchers) {
            return matchers.OfType<Matcher<TEntity>>()
                .Select(matcher => matcher.componentNames)
                .FirstOrDefault(names => names != null);
        }

        static int Hash(int[] set, int seed) {
            int hash = seed;
            foreach (var index in set) {
                hash = hash * 31 + index;
            }
            return hash;
        }
    }
}
