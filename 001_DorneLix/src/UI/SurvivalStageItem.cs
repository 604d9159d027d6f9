/*
 * Drives one survival stage book: which sprite shows open or closed, and which lock, success and
 * glow markers are on. It can also slide the book to a new position as a coroutine. ShowBooks
 * stores the stage type and active flag for later readers, and the click handler is attached
 * through BookClick.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

namespace DorneLix.UI
{
    public class SurvivalStageItem : MonoBehaviour
    {
        public TweenPosition book_tween_position;
        public UISprite book_sprite;
        public UISprite book_success;
        public UISprite book_clock;
        public EffectPoint book_effect;

        public EffectPoint book_open_effect;

        [HideInInspector]
        public int stage_type_;
        [HideInInspector]
        public bool stage_active_;

        /// <summary>
        /// Adds the handler with +=, so each assignment stacks another handler on the book sprite.
        /// </summary>
        public UIEventListener.VoidDelegate BookClick
        {
            set
            {
                UIEventListener.Get(book_sprite.gameObject).onClick += value;
            }
        }


        /// <summary>
        /// Finished books use the open sprite; the clock shows only when the stage is neither
        /// active nor finished. Both effects show and play only when it is active but not finished.
        /// Optional widgets are skipped when unassigned, but book_sprite must be set.
        /// </summary>
        public void ShowBooks(int stage_type, bool stage_active, bool has_finish)
        {
            stage_type_ = stage_type;
            stage_active_ = stage_active;
            book_sprite.spriteName = has_finish ? Atlas.Sprite.books_open[stage_type] : Atlas.Sprite.books_close[stage_type];
            book_sprite.MakePixelPerfect();
            if (book_clock != null)
            {
                book_clock.gameObject.SetActive(!stage_active && !has_finish);
            }
            if (book_success != null)
            {
                book_success.gameObject.SetActive(has_finish);
            }

            if (book_effect != null)
            {
                book_effect.gameObject.SetActive(stage_active && !has_finish);
                if (stage_active && !has_finish)
                {
                    book_effect.Play();
                }
            }

            if (book_open_effect != null)
            {
                book_open_effect.gameObject.SetActive(stage_active && !has_finish);
                if (stage_active && !has_finish)
                {
                    book_open_effect.Play();
                }
            }


        }


        /// <summary>
        /// The tween runs from the book's current local position to the target. The coroutine waits
        /// frame by frame until the tween component is no longer active and enabled.
        /// </summary>
        public IEnumerator BookPlayForward(Vector3 to_positiom)
        {
            book_tween_position.from = book_tween_position.transform.localPosition;
            book_tween_position.to = to_positiom;
            book_tween_position.ResetToBeginning();
            book_tween_position.PlayForward();
            while (book_tween_position.isActiveAndEnabled)
            {
                yield return null;
            }
        }


    }
}
