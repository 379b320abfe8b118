/*
 * Rebuilds the four button rows of a VirtualKeyboard from the default KeyboardLayout so the key
 * captions match the current Shift and Caps Lock state. ApplyState takes each default row, sets
 * the case of its captions through ApplyCase and then assigns the row to the keyboard. The
 * keyboard therefore only receives already-cased buttons, which replace whatever rows it held
 * before.
 */
using Keyboard;
using System.Collections.Generic;

namespace BLL.Configuracoes
{
    public class StateHelpers
    {
        public static void ApplyState(VirtualKeyboard virtualKeyboard)
        {
            // A new layout is created on every call, so each call starts from the default captions
            // rather than from the cased ones already shown.
            var layout = new KeyboardLayout();

            var firstRowButtonsDefault = layout.FirstRowButtonsDefault();
            ApplyCase(virtualKeyboard, firstRowButtonsDefault);
            virtualKeyboard.FirstRowCustomButtons = firstRowButtonsDefault;


            var secondRowButtonsDefault = layout.SecondRowButtonsDefault();
            ApplyCase(virtualKeyboard, secondRowButtonsDefault);
            virtualKeyboard.SecondRowCustomButtons = secondRowButtonsDefault;

            var thirdRowButtonsDefault = layout.ThirdRowButtonsDefault();
            ApplyCase(virtualKeyboard, thirdRowButtonsDefault);
            virtualKeyboard.ThirdRowCustomButtons = thirdRowButtonsDefault;

            var fourthRowButtonsDefault = layout.FourthRowButtonsDefault();
            ApplyCase(virtualKeyboard, fourthRowButtonsDefault);
            virtualKeyboard.FourthRowCustomButtons = fourthRowButtonsDefault;
        }

        private static void ApplyCase(VirtualKeyboard virtualKeyboard, ButtonsCollection buttonsCollection)
        {
            // Shift and Caps Lock cancel each other out: with exactly one of them on the captions
            // go upper case, and with both on or both off they go lower case. For example, Shift
            // on with Caps Lock off turns a caption a into A, and turning Caps Lock on as well
            // turns it back into a.
            if (virtualKeyboard.ShiftState && virtualKeyboard.CapsLockState)
            {
                foreach (VirtualKbButton item in (List<VirtualKbButton>)buttonsCollection)
                {
                    item.TopText = item.TopText.ToLower();
                }
            }
            else if (virtualKeyboard.ShiftState || virtualKeyboard.CapsLockState)
            {
                foreach (VirtualKbButton item in (List<VirtualKbButton>)buttonsCollection)
                {
                    item.TopText = item.TopText.ToUpper();
                }
            }
            else
            {
                foreach (VirtualKbButton item in (List<VirtualKbButton>)buttonsCollection)
                {
                    item.TopText = item.TopText.ToLower();
                }
            }
        }
    }
}
