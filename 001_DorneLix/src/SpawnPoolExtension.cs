/*
 * Extension methods for PathologicalGames SpawnPool. The short SpawnVfx and SpawnUI overloads fill
 * in zero position, identity rotation and no parent, then pass to the full form. The full form
 * checks the pool's name against one entry of SpawnPoolManager.poolNames, looks up a table record
 * by id and spawns that record's prefab. Preload hands loading to SpawnPoolManager as a coroutine.
 * DespawnToPool returns instances under the pool's own transform.
 */
using UnityEngine;

namespace DorneLix
{
    public static class SpawnPoolExtension
    {
        /// <summary>
        /// Conditional: calls to this method are compiled only when UNITY_EDITOR is defined, so the
        /// whole call, including its arguments, disappears from player builds.
        /// </summary>
        [System.Diagnostics.Conditional( "UNITY_EDITOR" )]
        public static void SpawnNewCheck( this PathologicalGames.SpawnPool spawnpool, string prefab )
        {
            PathologicalGames.PrefabPool prefabpool = spawnpool.GetPrefabPool( spawnpool.prefabs[prefab] );
            // No despawned instance left means the next Spawn of this prefab cannot reuse an idle
            // one; totalCount is shown in the warning.
            if( prefabpool.despawned.Count == 0 )
            {
                Debug.LogWarning( string.Format( "{0}: {1} is running out({2}), need to spawn new instance", spawnpool.poolName, prefab, prefabpool.totalCount ) );
            }
        }

        /// <summary>
        /// Returns true only when the prefab is not yet in the pool and the manager supplies a
        /// coroutine; otherwise it returns false. Loading runs asynchronously, so the prefab may
        /// not be registered yet when this returns.
        /// </summary>
        public static bool Preload( this PathologicalGames.SpawnPool spawnpool, string prefab, ResourceManager.AssetType asset_type, SpawnPoolManager.ProcessPrefab processPrefab = null )
        {
            if( !spawnpool.prefabs.ContainsKey( prefab ) )
            {
                SpawnPoolManager mgr = SpawnPoolManager.Instance;
                System.Collections.IEnumerator ie = mgr.Preload( spawnpool, prefab, asset_type, processPrefab );
                if( null != ie )
                {
                    mgr.StartCoroutine( ie );
                    
                    return true;
                }
            }

            return false;
        }

        public static Transform SpawnVfx( this PathologicalGames.SpawnPool spawnpool, int id )
        {
            return SpawnVfx( spawnpool, id, Vector3.zero, Quaternion.identity );
        }

        public static Transform SpawnVfx( this PathologicalGames.SpawnPool spawnpool, int id, Transform parent )
        {
            return SpawnVfx( spawnpool, id, Vector3.zero, Quaternion.identity, parent );
        }

        public static Transform SpawnVfx( this PathologicalGames.SpawnPool spawnpool, int id, Vector3 pos, Quaternion rot )
        {
            return SpawnVfx( spawnpool, id, pos, rot, null );
        }

        public static Transform SpawnVfx( this PathologicalGames.SpawnPool spawnpool, int id, Vector3 pos, Quaternion rot, Transform parent )
        {
            // Only the pool named by poolNames entry 1 is accepted; any other pool logs an error
            // and gets null.
            if( string.Compare( spawnpool.poolName, SpawnPoolManager.poolNames[1] ) != 0 )
            {
                Debug.LogError( "SpawnVfx must be called on Vfx spawn pool" );
                return null;
            }

            // A missing vfx_res record for the id logs the id and returns null without spawning.
            var vfx_res = TableManager.Instance.vfx_res_.GetRecord( id );
            if( null == vfx_res ) { Debug.LogError( "find vfx_res record error => " + id ); return null; }

            return spawnpool.Spawn( vfx_res.prefab, pos, rot, parent );
        }

        public static Transform SpawnUI( this PathologicalGames.SpawnPool spawnpool, int id )
        {
            return SpawnUI( spawnpool, id, Vector3.zero, Quaternion.identity );
        }

        public static Transform SpawnUI( this PathologicalGames.SpawnPool spawnpool, int id, Transform parent )
        {
            return SpawnUI( spawnpool, id, Vector3.zero, Quaternion.identity, parent );
        }

        public static Transform SpawnUI( this PathologicalGames.SpawnPool spawnpool, int id, Vector3 pos, Quaternion rot )
        {
            return SpawnUI( spawnpool, id, pos, rot, null );
        }

        public static Transform SpawnUI( this PathologicalGames.SpawnPool spawnpool, int id, Vector3 pos, Quaternion rot, Transform parent )
        {
            // Accepts only the pool named by poolNames entry 3.
            if( string.Compare( spawnpool.poolName, SpawnPoolManager.poolNames[3] ) != 0 )
            {
                Debug.LogError( "SpawnUI must be called on Vfx spawn pool" );
                return null;
            }

            var uifx_res = TableManager.Instance.uifx_res_.GetRecord( id );
            if( null == uifx_res ) { Debug.LogError( "find uifx_res record error => " + id ); return null; }

            return spawnpool.Spawn( uifx_res.prefab, pos, rot, parent );
        }

        /// <summary>
        /// Passing the pool's transform parents the instance under the pool; a null instance is
        /// ignored.
        /// </summary>
        public static void DespawnToPool( this PathologicalGames.SpawnPool spawnpool, Transform instance )
        {
            if( null != instance )
            {
                spawnpool.Despawn( instance, spawnpool.transform );
            }
        }

        /// <summary>
        /// Same as the overload above, but the despawn happens after the given number of seconds.
        /// </summary>
        public static void DespawnToPool( this PathologicalGames.SpawnPool spawnpool, Transform instance, float seconds )
        {
            if( null != instance )
            {
                spawnpool.Despawn( instance, seconds, spawnpool.transform );
            }
        }
    }
}
