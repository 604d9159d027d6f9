/*
 * A Panel subclass that sets up no events and adds no behaviour of its own.
 */
namespace DorneLix.UI {
using UnityEngine;

public class ModalMaskPanel : Panel {
	protected override void OnEventSetup() {
	}
}
}
