/*
 * Lists the relation kinds an rrTableRelation can have; rrFilterSelectionsSql.RelType carries this
 * value.
 */
namespace DRADETO.Welvodor.DB
{
    public enum rrTableRelationType { Inner, Outer, Exists };
}
