/*
 * Builds a directed graph of scene areas from the in-scene Transport widgets and uses it to tell
 * which transport a hero should head for to reach another area. EnterScene rebuilds the graph from
 * the scene widget root. Query runs a depth-first search with a visited set and returns the entry
 * position of the first hop on the first path found in list order. That path is not always the
 * shortest. When the areas match, the given position is returned.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using proto;
using DorneLix.Evteno.SceneDirectors;
using DorneLix.Evteno.SceneWidgets;

namespace DorneLix.Evteno
{
    public class Waypoints
    {
        private class AreaNode
        {
            public int id;
            public Vector3 entry;

            public AreaNode()
            {
            }

            public AreaNode(int id, Vector3 entry)
            {
                this.id = id;
                this.entry = entry;
            }
        }

        /// <summary>
        /// Keyed by source area id; each node holds a target area and the transport's position.
        /// Several transports out of one area give several nodes.
        /// </summary>
        Dictionary<int, List<AreaNode>> m_connGraph = new Dictionary<int, List<AreaNode>>();
        /// <summary>
        /// One shared set that the public Query clears on each call, so two queries cannot run at
        /// once.
        /// </summary>
        HashSet<int> visited = new HashSet<int>();

        public void EnterScene()
        {
            m_connGraph.Clear();
            InitUsingSW();
        }

        public void Clear()
        {
            m_connGraph.Clear();
        }
            
        private void InitUsingSW()
        {
            var swRoot = SceneWidgetManager.Instance.root;
            if (null != swRoot)
            {
                var transports = swRoot.FindWidgets<DorneLix.Evteno.SceneWidgets.Transport>();
                if(null != transports)
                {
                    for (int i = 0; i < transports.Count; ++i)
                    {
                        var t = transports[i];
                        // Transports to another scene add no edge.
                        if (t.type == Transport.Type.ToOtherScene)
                            continue;

                        List<AreaNode> linkedNodes;
                        if(!m_connGraph.TryGetValue(t.currentAreaId, out linkedNodes))
                            m_connGraph.Add(t.currentAreaId, linkedNodes = new List<AreaNode>());

                        linkedNodes.Add(new AreaNode(t.targetAreaId,
                            t.transform.position));
                    }
                }
            }
        }

        /// <summary>
        /// With transports 1→2 at A and 2→3 at B, Query(1,3,p) reaches 3, sets B one level up, then
        /// A at the top, and returns A.
        /// </summary>
        public bool Query(int from, int to, Vector3 position, out Vector3 destination)
        {
            visited.Clear();
            return Query(from, to, position, visited, out destination);
        }

        private bool Query(int from, int to, Vector3 position, HashSet<int> visited, out Vector3 destination)
        {
            if (from == to)
            {
                destination = position;
                return true;
            }

            visited.Add(from);

            List<AreaNode> l;
            if (m_connGraph.TryGetValue(from, out l))
            {
                for (int i = 0; i < l.Count; ++i)
                {
                    var k = l[i].id;
                    if(visited.Contains(k))
                        continue;

                    if (Query(k, to, position, visited, out destination))
                    {
                        // Each level on the way back overwrites the result, so the caller gets the
                        // first hop's entry.
                        destination = l[i].entry;
                        return true;
                    }
                }
            }

            // With no route, the result is zero and false; areas with no outgoing transports end
            // here.
            destination = Vector3.zero;
            return false;
        }
    }
}
