/*
 * Finds the child named by the first "player_" or "monster_" token in the object's name (for
 * example "player_knight" from "x_player_knight_01"), and otherwise the child "render_object".
 */
using System.Text.RegularExpressions;
using UnityEngine;

namespace DorneLix.Evteno
{
    public static class RenderObjectTool
    {
        public static Transform Find(GameObject go)
        {
            string render = "render_object";

            var r = Regex.Match(go.name, @"(?:player|monster)_[^_]+");
            if (r.Success)
            {
                render = r.Value;
            }

            return go.transform.Find(render);
        }
    }
}
