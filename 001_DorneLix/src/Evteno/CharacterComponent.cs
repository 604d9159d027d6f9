/*
 * Prepares a character prefab at load time and defines the base class for the per-character parts
 * it attaches. ProcessPrefab adds a Character, collects the skinned renderers and may swap their
 * shader, and sets up the shared animations. It then adds each type registered in Collection as a
 * disabled component and stores each one in a matching public field on Character by reflection.
 * Last, it fills the motion data and the optional trailing child. Components reach their shared
 * Character and Transform through fields set during that setup, so the transform and config
 * properties work only after it has run.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using DorneLix.Evteno.Preload;

namespace DorneLix.Evteno
{
    public class CharacterComponent : MonoBehaviour
    {
        /// <summary>
        /// Lets a component type name the exact Character field it is stored in, instead of the
        /// name derived from its class name in SetupCharacterComponents.
        /// </summary>
        [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
        public class NameAttribute : Attribute
        {
            public NameAttribute(string v) { Value = v; }
            public string Value { get; private set; }
        }

        public Character            character;
        public Transform            cachedTransform;
        public string               typeName;

        /// <summary>
        /// Registration order here is the order components are added to the GameObject and to
        /// character.characterComponents. Adding a type here gives it to every processed prefab,
        /// but Character must then have a public field with the derived name.
        /// </summary>
        private class Collection
        {
            static Collection()
            {
                componentTypes = new List<Type>();

                Add<CharacterEvents>();
                Add<TargetObject>();
                Add<CharacterAttr>();
                Add<CharacterStatus>();
                Add<PerceptionSystem>();
                Add<CharacterAction>();
                Add<ControllerSystem>();
                Add<Motion.MotionSystem>();
                Add<MovementSystem>();
                Add<SkillSystem>();
                Add<DamageSystem>();
                Add<CharacterEffects>();
                Add<CharacterAI>();
                Add<AggroSystem>();
                Add<CharacterIndicator>();
                Add<SyncObject>();
            }

            public static List<Type> componentTypes { get; private set; }

            static void Add<T>() where T : CharacterComponent
            {
                componentTypes.Add(typeof(T));
            }
        }


        #region UNITY_MESSAGES
        /// <summary>
        /// Only Awake is a Unity message. Unity never calls the C-prefixed hooks; they run only
        /// when other code invokes them.
        /// </summary>
        public virtual void Awake() {}
        public virtual void CAwake() {}
        public virtual void CStart() {}
        public virtual void CUpdate() {}
        public virtual void CFixedUpdate() {}
        public virtual void CLateUpdate() {}
        public virtual void COnSpawned() {}
        public virtual void COnDespawned() {}

        #endregion

        #region Common Property
        /// <summary>
        /// Throws if character has not been assigned yet; SetupCharacterComponents assigns it right
        /// after AddComponent.
        /// </summary>
        public Character.Configuration ccfg    { get { return (this.character.config); } }

        public bool initialized
        {
            get
            {
                return (null != this.character && this.character.initialized);
            }
        }

        public BattlefieldManager battlefield
        {
            get { return (BattlefieldManager.Instance); }
        }

        public bool multiplayer
        {
            get
            {
                // False when no battlefield exists, or when LockedStepTester is active even on a
                // multiplayer battlefield.
                return (null != this.battlefield && this.battlefield.Multiplayer && !LockedStepTester.active);
            }
        }
        #endregion

        #region Transform Properties
        public Vector3 position
        {
            get
            {
                return this.cachedTransform.position;
            }
        }

        public Quaternion rotation
        {
            get
            {
                return this.cachedTransform.rotation;
            }
        }

        public Vector3 forward
        {
            get
            {
                // Same direction as cachedTransform.forward, computed from the cached rotation.
                return (this.rotation * Vector3.forward);
            }
        }

        public Vector3 up
        {
            get
            {
                return (this.rotation * Vector3.up);
            }
        }

        public Vector3 right
        {
            get
            {
                return (this.rotation * Vector3.right);
            }
        }
        #endregion


        #region Prefab Preprocess
        /// <summary>
        /// Steps run in a fixed order. characterComponents must exist before
        /// SetupCharacterComponents fills it, and SetupMotions needs character.motion, which that
        /// step assigns by reflection. Returns the same GameObject it was given.
        /// </summary>
        public static GameObject ProcessPrefab(GameObject go, Preloader preloader)
        {
            Character character                     = go.AddComponent<Character>();
            SkinnedMeshRenderer[] skins             = go.GetComponentsInChildren<SkinnedMeshRenderer>();
            for (int j = 0; j < skins.Length; j++)
            {
                SetupOutline(go, skins[j]);

                character.renderers.Add(skins[j]);
            }

            character.characterComponents           = new List<CharacterComponent>();
            character.renderObject                  = RenderObjectTool.Find(go);

            HeroCommonAnimations.Instance.Setup(go);
            HeroCommonAnimations.Instance.SetupClass(go);

            // Set after the common animations are set up on the GameObject, so no clip starts
            // playing on its own.
            character.blender.animation.playAutomatically = false;

            SetupCharacterComponents(character);
            SetupMotions(character, preloader);
            SetupTrailing(character);

            return (go);
        }

        static void SetupMotions(Character character, Preloader preloader)
        {
            // Looked up by the GameObject's name, so the prefab name has to match a key in the
            // blackboard's prefab configs.
            Blackboard.CharacterPrefabConfig cpc    = preloader.blackboard.characterPrefabConfigs[character.name];

            character.animPrefix                    = cpc.animPrefix;
            character.motion.motions                = cpc.motions.ToArray();
        }

        static void SetupOutline(GameObject go, SkinnedMeshRenderer skin)
        {
            int ov                                  = DorneLix.UI.UIManager.Instance.GetSwitchOnOffValue(DorneLix.UI.SwitchOnoffKey.CHARACTER_OUTLINE);
            // The shader is replaced when the outline switch reads 0, or when it reads 1 and the
            // prefab name contains monster_. Reading skin.material gives this renderer its own
            // material instance, so the shared material is left as it was.
            if (0 == ov || (1 == ov && go.name.Contains("monster_")))
            {
                Material material                   = skin.material;
                material.shader                     = Shader.Find("DorneLix/UnlitTexture");
            }
        }

        static void SetupCharacterComponents(Character character)
        {
            for (int i = 0; i < Collection.componentTypes.Count; i++)
            {
                Type componentType                  = Collection.componentTypes[i];
                CharacterComponent component        = (CharacterComponent)character.gameObject.AddComponent(componentType);
                // Added disabled; code that runs the C-prefixed hooks decides when each part
                // becomes active.
                component.enabled                   = false;
                component.character                 = character;
                component.cachedTransform           = character.transform;
                component.typeName                  = component.GetType().Name;

                character.characterComponents.Add(component);

                string cs_name;
                var attrs                           = componentType.GetCustomAttributes(typeof(NameAttribute), false);
                if (attrs.Length > 0)
                {
                    cs_name                         = ((NameAttribute)attrs[0]).Value;
                }
                else
                {
                    // With no NameAttribute, the field name comes from the class name. A space
                    // goes before each capital that is not at the start, and the last word is
                    // taken, or the one before it when the last is System, then lowercased.
                    // CharacterEvents gives events, MovementSystem gives movement, and
                    // Motion.MotionSystem gives motion.
                    cs_name                         = Regex.Replace(componentType.Name, @"\B[A-Z]", delegate(Match m) { return " " + m; });
                    string[] parse                  = cs_name.Split(' ');
                    cs_name                         = ((parse[parse.Length - 1] == "System")? parse[parse.Length - 2] : parse[parse.Length - 1]).ToLower();
                }

                // Sets the public instance field of that name declared on Character's runtime
                // type. DeclaredOnly means a field inherited from a base class is not found, and
                // reflection throws when no such field exists.
                component.character.GetType().
                    InvokeMember(cs_name, BindingFlags.SetField | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, null, component.character, new object[] { component });
            }

            character.syncObject.useUnityMessage    = false;
            character.targetObject.useUnityMessage  = false;
        }
        #endregion

        #region Setups
        /// <summary>
        /// The trailing child is optional; without it character.trailing is left unassigned.
        /// </summary>
        private static void SetupTrailing(Character character)
        {
            Transform trailingParent                = character.cachedTransform.Find("trailing");
            if (null != trailingParent)
            {
                character.trailing                  = trailingParent.gameObject.AddComponent<Trailing>();
                character.trailing.character        = character;
            }
        }
        #endregion
    }
}
