/*
 * Base for the refactored scenes, which supply Start, a Loading coroutine, OnDestroy, a scene
 * state and a fade-in flag. SceneManager calls Start, then runs Loading, and calls OnDestroy when
 * the scene is replaced. Create builds an instance and assigns its scene name, and
 * ReassignSkyboxShader is a helper for subclasses.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;


namespace DorneLix.Scene.Refactor
{
    public abstract class GameScene
    {
        protected string sceneName;

        public abstract void Start();
        public abstract IEnumerator Loading();
        public abstract void OnDestroy();

        public abstract eSceneState type { get; }
        public abstract bool autoFadeIn { get; }

        protected GameScene()
        {
        }

        public static T Create<T>(string sceneName) where T : GameScene, new()
        {
            // A null name falls back to DefaultSceneName; when that also returns null, which
            // happens for any type other than the two checked there, a GameSceneException is
            // thrown.
            if ( sceneName == null && (sceneName = DefaultSceneName<T>()) == null )
            {
                throw new GameSceneException("{0}: scene name is <null>!", typeof(T).Name);
            }

            T instance = new T();
            instance.sceneName = sceneName;

            return instance;
        }

        public static string DefaultSceneName<T>() where T : GameScene
        {
            if ( typeof(T) == typeof(StartScene) )
            {
                return StartScene.defaultSceneName;
            }

            if ( typeof(T) == typeof(MainScene) )
            {
                return "main_zhujiemian";
            }

            return null;
        }

        protected void ReassignSkyboxShader()
        {
            var skybox = RenderSettings.skybox;
            if( null != skybox )
            {
                var shaderName = skybox.shader.name;
                if( !string.IsNullOrEmpty(shaderName) )
                {
                    // Looks the skybox's shader up again by its own name and assigns the result
                    // back, leaving the material unchanged when no shader is found.
                    var shader = Shader.Find( shaderName );
                    if( null != shader )
                    {
                        skybox.shader = shader;
                    }
                }
            }
        }
    }
}
