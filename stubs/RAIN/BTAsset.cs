// Stand-in for RAIN AI (RAIN.BehaviorTrees): the behaviour tree asset, which the tree editor saves
// and a rig's mind runs. Here it is a text asset, one node a line, the children and the fields of
// a node indented two spaces more than it:
//
//   # a comment
//   sequencer                  runs its children in order while they succeed
//     selector                 tries its children in order until one succeeds
//     constraint inSight       a sequencer that runs only while the expression is true
//       action AINextTarget    an action: a RAINAction class, by name or full name
//         targetVar = target   a field of it: the expression as entered (a variable of the
//                              working memory, a number, true/false, "text" or (x, y, z))
//       decision AITargetValid a decision: a RAINDecision class, with fields and children
//
// The first node is the root. Each rig's mind reads the tree into nodes of its own.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using RAIN.Action;
using RAIN.Representation;

namespace RAIN.BehaviorTrees
{
    public static class BTAsset
    {
        public static BTNode Read(string text, string name)
        {
            BTNode root = null;
            // The nodes open on the way to the current line, with their indents.
            var open = new List<KeyValuePair<int, object>>();
            string[] lines = text.Replace("\r", "").Split('\n');
            for (int n = 0; n < lines.Length; ++n)
            {
                string line = lines[n].TrimEnd();
                string item = line.TrimStart();
                if (item.Length == 0 || item.StartsWith("#"))
                    continue;
                int indent = line.Length - item.Length;
                while (open.Count > 0 && open[open.Count - 1].Key >= indent)
                    open.RemoveAt(open.Count - 1);
                object parent = open.Count > 0 ? open[open.Count - 1].Value : null;

                int eq = item.IndexOf('=');
                if (eq > 0)
                {
                    if (parent == null)
                        throw Fault(name, n, "a field outside a node");
                    SetField(parent, item.Substring(0, eq).Trim(), item.Substring(eq + 1).Trim(), name, n);
                    continue;
                }

                string[] words = item.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                object node;
                BTNode child;
                if (words[0] == "sequencer" && words.Length == 1)
                    child = (BTNode)(node = new BTSequencerNode());
                else if (words[0] == "selector" && words.Length == 1)
                    child = (BTNode)(node = new BTSelectorNode());
                else if (words[0] == "constraint" && words.Length == 2)
                {
                    BTConstraintNode constraint = new BTConstraintNode();
                    constraint.constraint.ExpressionAsEntered = words[1];
                    child = (BTNode)(node = constraint);
                }
                else if ((words[0] == "action" || words[0] == "decision") && words.Length == 2)
                {
                    RAINAction instance = Create(words[1], words[0] == "decision", name, n);
                    node = instance;
                    child = instance is RAINDecision ? (BTNode)instance : new BTActionNode(instance);
                }
                else
                    throw Fault(name, n, "not a node: " + item);

                if (parent == null)
                {
                    if (root != null)
                        throw Fault(name, n, "a second root");
                    root = child;
                }
                else if (parent is BTSequencerNode)
                    ((BTSequencerNode)parent).mChildren.Add(child);
                else if (parent is RAINDecision)
                    ((RAINDecision)parent).AddChild(child);
                else
                    throw Fault(name, n, "an action has no children");
                open.Add(new KeyValuePair<int, object>(indent, node));
            }
            if (root == null)
                throw Fault(name, 0, "no root node");
            return root;
        }

        static RAINAction Create(string className, bool decision, string name, int n)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try { types = assembly.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types; }
                foreach (Type type in types)
                {
                    if (type != null && (type.FullName == className || type.Name == className) && typeof(RAINAction).IsAssignableFrom(type) && !type.IsAbstract)
                    {
                        if (decision != typeof(RAINDecision).IsAssignableFrom(type))
                            throw Fault(name, n, className + (decision ? " is not a decision" : " is a decision"));
                        return (RAINAction)Activator.CreateInstance(type);
                    }
                }
            }
            throw Fault(name, n, "no action or decision class " + className);
        }

        static void SetField(object node, string field, string value, string name, int n)
        {
            FieldInfo f = node.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public);
            if (f == null || f.FieldType != typeof(Expression))
                throw Fault(name, n, node.GetType().Name + " has no expression " + field);
            Expression expression = new Expression();
            expression.ExpressionAsEntered = value;
            f.SetValue(node, expression);
        }

        static Exception Fault(string name, int n, string what)
        {
            return new InvalidDataException(string.Format("behaviour tree {0}({1}): {2}", name, n + 1, what));
        }
    }
}
