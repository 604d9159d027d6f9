/*
 * Keeps an ordered list of CapsuleProber components under one parent transform. It gathers the
 * existing direct children at construction, then creates or destroys prober objects so that the
 * list and the scene stay in step.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Evteno {
	public class CapsuleProberList {
		private int mLayer;
		private Transform mParent;
		private List< CapsuleProber > mProbers = new List< CapsuleProber >();

		/// <summary>
		/// Only direct children are scanned, not deeper descendants, and children without a
		/// CapsuleProber are skipped.
		/// </summary>
		public CapsuleProberList( Transform parent, int layer ) {
			mLayer = layer;
			mParent = parent;
			for ( int i = 0; i < mParent.childCount; i++ ) {
				Transform c = mParent.GetChild( i );
				CapsuleProber cp = c.GetComponent< CapsuleProber >();
				if ( null != cp ) {
					mProbers.Add( cp );
				}
			}
		}

		public Transform parent {
			get {
				return mParent;
			}
			set {
				// Changing the parent only affects where later Add calls place new probers;
				// existing probers are not moved.
				mParent = value;
			}
		}

		public CapsuleProber this[ int index ] {
			get {
				return mProbers[ index ];
			}
		}

		public int length {
			get {
				return mProbers.Count;
			}
		}

		public CapsuleProber Add() {
			GameObject prefab = Resources.LoadAssetAtPath< GameObject >( "Assets/ArtResources/Scenes/Traps/capsule_prober.prefab" );
			GameObject go = ( GameObject )GameObject.Instantiate( prefab );
			// New probers take the layer given to the constructor.
			go.layer = mLayer;
			go.transform.parent = mParent;
			CapsuleProber cp = go.GetComponent< CapsuleProber >();
			mProbers.Add( cp );
			return cp;
		}

		public void Remove( CapsuleProber cp ) {
			// cp must be in the list; otherwise IndexOf gives -1 and the List indexer inside
			// RemoveAt throws.
			RemoveAt( mProbers.IndexOf( cp ) );
		}

		public void RemoveAt( int index ) {
			// The object is destroyed before its entry is dropped, so the index still points at
			// the right prober.
			GameObject.DestroyImmediate( mProbers[ index ].gameObject );
			mProbers.RemoveAt( index );
		}

		public void Clear() {
			for ( int i = 0; i < mProbers.Count; i++ ) {
				GameObject.DestroyImmediate( mProbers[ i ].gameObject );
			}
			mProbers.Clear();
		}
	}
}
