/*
 * Defines two Entity SQL mapping views for the Setup_Bay set, each returned as a pair of target
 * extent name and query text. GetView140 builds the store-side set
 * AlveVexModelStoreContainer.Setup_Bay from the conceptual set, and GetView141 builds the
 * conceptual set from the store-side one.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySets167B4B01D992FBEF9243047486ABD47225FEB86844D863270F0218B71F1AE156 : EntityViewContainer
    {
        KeyValuePair<string, string> GetView140()
        {
            // Constructor arguments are positional, so Descr, BayID, Color and SkillLevel must
            // stay in the type's property order; _from0 is projected but never read by the outer
            // select.
            return new KeyValuePair<string, string>("AlveVexModelStoreContainer.Setup_Bay", @"
    SELECT VALUE -- Constructing Setup_Bay
        [AlveVexModel.Store.Setup_Bay](T1.[Setup_Bay.Descr], T1.[Setup_Bay.BayID], T1.[Setup_Bay.Color], T1.[Setup_Bay.SkillLevel])
    FROM (
        SELECT 
            T.Descr AS [Setup_Bay.Descr], 
            T.BayID AS [Setup_Bay.BayID], 
            T.Color AS [Setup_Bay.Color], 
            T.SkillLevel AS [Setup_Bay.SkillLevel], 
            True AS _from0
        FROM AlveVexEntities.Setup_Bay AS T
    ) AS T1");
        }
        
        KeyValuePair<string, string> GetView141()
        {
            return new KeyValuePair<string, string>("AlveVexEntities.Setup_Bay", @"
    SELECT VALUE -- Constructing Setup_Bay
        [AlveVexModel.Setup_Bay](T1.[Setup_Bay.Descr], T1.[Setup_Bay.BayID], T1.[Setup_Bay.Color], T1.[Setup_Bay.SkillLevel])
    FROM (
        SELECT 
            T.Descr AS [Setup_Bay.Descr], 
            T.BayID AS [Setup_Bay.BayID], 
            T.Color AS [Setup_Bay.Color], 
            T.SkillLevel AS [Setup_Bay.SkillLevel], 
            True AS _from0
        FROM AlveVexModelStoreContainer.Setup_Bay AS T
    ) AS T1");
        }
    }
}
