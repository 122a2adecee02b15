/*
 * Turns key-down messages aimed at a focused design surface view into the standard designer
 * keyboard commands: move, nudge, resize, cancel and default action. The object runs as an
 * application message filter. The constructor stores the designer host and surface, and
 * talvefen_surface can later swap the surface. PreFilterMessage asks the host's menu command
 * service to run the command that matches the pressed key. Messages are never consumed, so normal
 * key handling still follows each command.
 */
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace cyrino
{
    /// <summary>
    /// Keeps no key state between messages, so each key-down is mapped on its own.
    /// </summary>
    public class nxydjsetup_Keystroke : IMessageFilter
    {
        /// <summary>
        /// Set only in the constructor, it supplies the command service on every handled key press.
        /// </summary>
        IDesignerHost host;
        DesignSurface surface;

        public nxydjsetup_Keystroke(IDesignerHost host, DesignSurface surface)
        {
            this.surface = surface;
       
            this.host = host;
        }

        /// <summary>
        /// Replaces only the surface whose view must have focus. Commands still go through the host
        /// given to the constructor.
        /// </summary>
        public void talvefen_surface(DesignSurface sssss)
        {
            surface = sssss;
        }

        public bool PreFilterMessage(ref Message m) 
        {
            // 256 is the Win32 WM_KEYDOWN message, so key-up and character messages pass
            // untouched. Focused is true only when the view control itself holds focus, not one of
            // its children.
            if ((m.Msg == 256) && (surface.View as Control).Focused)
            {
                IMenuCommandService cmdSvc = host.GetService(typeof(IMenuCommandService)) as IMenuCommandService;
                // WParam holds the virtual-key code, and ModifierKeys holds the Shift, Control and
                // Alt flags held right now. Those flags sit above the key-code bits, so OR-ing
                // gives one value per combination. For example, Ctrl+Left is 37 | 0x20000 =
                // 0x20025, which matches the Left | Control case and nudges left. Any combination
                // with Alt adds 0x40000 and matches no case, so nothing runs.
                switch ((int)m.WParam | (int)Control.ModifierKeys)
                {
                    case (int)Keys.Up:
                        {
                            cmdSvc.GlobalInvoke(MenuCommands.KeyMoveUp);
                            break;
                        }
                    case (int)Keys.Down:
                        {
                            cmdSvc.GlobalInvoke(MenuCommands.KeyMoveDown);
                            break;
                        }
                    case (int)Keys.Right:
                        {
                            cmdSvc.GlobalInvoke(MenuCommands.KeyMoveRight);
                            break;
                        }
                    case (int)Keys.Left:
                        {
                            cmdSvc.GlobalInvoke(MenuCommands.KeyMoveLeft);
                            break;
                        }
                    // Control alone gives the nudge moves, Shift alone the resizes, and Shift with
                    // Control the fine resizes.
                    case (int)Keys.Up | (int)Keys.Control:
                        {
                            cmdSvc.GlobalInvoke(MenuCommands.KeyNudgeUp);
                            break;
                        }
                    case (int)Keys.Down | (int)Keys.Control:
                        {
                            cmdSvc.GlobalInvoke(MenuCommands.KeyNudgeDown);
                            break;
                        }
                    case (int)Keys.Right | (int)Keys.Control:
                        {
                            cmdSvc.GlobalInvoke(MenuCommands.KeyNudgeRight);
                            break;
                        }
                    case (int)Keys.Left | (int)Keys.Control:
                        {
                            cmdSvc.GlobalInvoke(MenuCommands.KeyNudgeLeft);
                            break;
                        }
                    case (int)Keys.Up | (int)Keys.Shift:
                        {
                            cmdSvc.GlobalInvoke(MenuCommands.KeySizeHeightIncrease);
                            break;
                        }
                    case (int)Keys.Down | (int)Keys.Shift:
                        {
                            cmdSvc.GlobalInvoke(MenuCommands.KeySizeHeightDecrease);
                            break;
                        }
                    case (int)Keys.Right | (int)Keys.Shift:
                        {
                            cmdSvc.GlobalInvoke(MenuCommands.KeySizeWidthIncrease);
                            break;
                        }
                    case (int)Keys.Left | (int)Keys.Shift:
                        {
                            cmdSvc.GlobalInvoke(MenuCommands.KeySizeWidthDecrease);
                            break;
                        }
                    case (int)Keys.Up | (int)Keys.Shift | (int)Keys.Control:
                        {
                            cmdSvc.GlobalInvoke(MenuCommands.KeyNudgeHeightIncrease);
                            break;
                        }
                    case (int)Keys.Down | (int)Keys.Shift | (int)Keys.Control:
                        {
                            cmdSvc.GlobalInvoke(MenuCommands.KeyNudgeHeightDecrease);
                            break;
                        }
                    case (int)Keys.Right | (int)Keys.Shift | (int)Keys.Control:
                        {
                            cmdSvc.GlobalInvoke(MenuCommands.KeyNudgeWidthIncrease);
                            break;
                        }
                    case (int)Keys.Left | (int)Keys.Shift | (int)Keys.Control:
                        {
                            cmdSvc.GlobalInvoke(MenuCommands.KeyNudgeWidthDecrease);
                            break;
                        }
                    // Escape and Enter match only without modifiers, except Shift+Escape, which
                    // runs reverse cancel.
                    case (int)Keys.Escape:
                        {
                            cmdSvc.GlobalInvoke(MenuCommands.KeyCancel);
                            break;
                        }
                    case (int)Keys.Escape | (int)Keys.Shift:
                        {
                            cmdSvc.GlobalInvoke(MenuCommands.KeyReverseCancel);
                            break;
                        }
                    case (int)Keys.Enter:
                        {
                            cmdSvc.GlobalInvoke(MenuCommands.KeyDefaultAction);
                            break;
                        }

                }
            }
            // Always false, so the key still reaches its target after any command.
            return false;
        }

    }
}
