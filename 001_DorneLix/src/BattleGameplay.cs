/*
 * Loads a battle's gameplay settings from the file named in the battle config and runs them for
 * the battle. Deserialize builds one IBattleGameplay per file entry by type name and hands it its
 * protobuf payload. Init then runs each setting's Initialize coroutine in turn and starts a loop
 * that calls every setting's Update once per frame. Clear stops that loop and destroys the
 * settings, and Init calls it first. Coroutines run on the BattlefieldManager singleton.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;


namespace DorneLix
{
	namespace Evteno
	{
		namespace BattleGameplayNS
		{
			public class BattleGameplay
			{
				/// <summary>
				/// Creates settings from the type name in the file, looked up within this
				/// namespace; protoActivator maps the same name to the payload's protobuf class.
				/// </summary>
				public static Util.Activator activator=new Util.Activator()
				{
					ns="DorneLix.Evteno.BattleGameplayNS"
				};
				public static Util.Activator protoActivator=new Util.Activator
				{
					assemblyName="Assembly-CSharp",
					ns="bs"
				};


				#region Singleton
				public static BattleGameplay Instance = new BattleGameplay();
				#endregion
				
				
				public static BattlefieldManager battlefield{get{return BattlefieldManager.Instance;}}
				public static List<BattlePlayer> players{get{return battlefield.player.battlePlayers;}}
				public static BattlePlayer localPlayer{get{return battlefield.player.mine;}}
				

				public static Coroutine StartCoroutine(IEnumerator itor)
				{
					return battlefield.StartCoroutine(itor);
				}
				public static void StopCoroutine(Coroutine coroutine)
				{
					battlefield.StopCoroutine(coroutine);
				}
				
				
				public List<IBattleGameplay> settings=new List<IBattleGameplay>();
				public string file;
				public bool initialized;

				Coroutine mUpdateRoutine;

				public Coroutine Init()
				{
					return BattleGameplay.StartCoroutine(__Init());
				}
				IEnumerator __Init()
				{
					// Once initialized, Init does nothing until Clear resets the flag.
					if(!initialized)
					{
						Clear();
						string file=null;
						try
						{
							file=BattleSceneManager.Instance.battleConfig.battleGameplay;
							if(!string.IsNullOrEmpty(file))
							{
								Deserialize(file);
							}
						}
						catch(System.Exception e)
						{
							Debug.LogException(e);
						}

						// If the config names no file, no setting runs, yet initialized is still
						// set. If Deserialize threw partway, the settings added before the throw
						// still run.
						if(!string.IsNullOrEmpty(file))
						{
							for(int i=0;i<settings.Count;i++)
							{
								yield return BattleGameplay.StartCoroutine(settings[i].Initialize());
							}

							mUpdateRoutine=BattleGameplay.StartCoroutine(Update());
						}

						initialized=true;
					}
				}

				public void Clear()
				{
					try
					{
						file=null;

						if(mUpdateRoutine!=null)
						{
							BattleGameplay.StopCoroutine(mUpdateRoutine);
							mUpdateRoutine=null;
						}

						for(int i=0;i<settings.Count;i++)
						{
							settings[i].Destroy();
						}
						settings.Clear();
					}
					catch(System.Exception e)
					{
						Debug.LogException(e);
					}
					// Reset even if a Destroy call threw, so the next Init reloads.
					initialized=false;
				}
				
				public void Deserialize(string file)
				{
					if(!string.IsNullOrEmpty(file))
					{
						this.file=file;
						var data=IO.bs.Read<bs.BattleGamePlay>(file);
						for(int i=0;i<data.gameplays.Count;i++)
						{
							var gp=data.gameplays[i];
							var o=activator.Create<IBattleGameplay>(gp.type);
							if(o==null) continue;
							// Entries without data are still added below, with their default field
							// values.
							if(gp.dataSpecified)
							{
								var protoType=protoActivator.GetType(gp.type);
								using(MemoryStream ms=new MemoryStream(gp.data))
								{
									var len=ms.Length;
									var obj=IO.serializer.Deserialize(ms,null,protoType);
									if(obj==null)
									{
										Debug.LogError(string.Format(
											"Failed to deserialize setting data from stream, file:{0}, index:{1}, type:{2}, length:{3}",
											file,i,gp.type,len));
									}
									// The payload reaches the setting through an instance
									// Deserialize method, private or public, found by name; a
									// setting without one keeps its defaults.
									var method=o.GetType().GetMethod("Deserialize",BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Instance);
									if(method!=null)
									{
										method.Invoke(o,new object[]{obj});
									}
								}
							}
							settings.Add(o);
						}
					}
				}
				
				IEnumerator Update()
				{
					while(true)
					{
						for(int i=0;i<settings.Count;i++)
						{
							settings[i].Update();
						}
	
						yield return null;
					}
				}
			}
		}
	}
}
