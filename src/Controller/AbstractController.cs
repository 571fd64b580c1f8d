/*
 * Keeps one static registry of every controller so that showing a menu first hides all the others,
 * and routes a single shared back button to the controllers that subscribed. Each controller owns
 * one menu and its menu-bar button. place is the entry point for switching screens: hideAll calls
 * unplace on every registered controller, then the menu is recorded as selected and displayed. The
 * back button must be attached through setBackButton, and a controller reacts to a click only if
 * it called addSubscriber and its menu is visible at that moment.
 */
using System.Collections.Generic;
using UMLight_Admin.GraphicInterface.Button;
using UMLight_Admin.GraphicInterface.Menu;

namespace UMLight_Admin.Controller
{
    internal abstract class AbstractController
    {
        /// <summary>
        /// Opt-in list for back-button clicks; being in _controllers alone does not subscribe a
        /// controller.
        /// </summary>
        private static List<AbstractController> _backSubscriber = new List<AbstractController>();
        private static List<AbstractController> _controllers = new List<AbstractController>();
        private AbstractMenu? _menu;
        private MenuButton? _button;
        private static ClassicButton? _backButton;

        internal AbstractMenu? Menu { get => _menu; set => _menu = value; }
        internal MenuButton? Button { get => _button; set => _button = value; }
        public static ClassicButton? BackButton { get => _backButton; set => _backButton = value; }

        public AbstractController(AbstractMenu menu, MenuButton button)
        {
            _menu = menu;
            _button = button;

            // Every instance registers itself here, so hideAll and getActuallController see it
            // without any further call.
            _controllers.Add(this);
        }

        public virtual void place()
        {
            hideAll();
            AbstractMenu.MenuSelect = _menu;
            _menu.display();
        }

        public virtual void unplace()
        {
            _menu.hide();
        }

        public virtual void back()
        {

        }

        public static void hideAll()
        {
            foreach (AbstractController controller in _controllers)
            {
                controller.unplace();
            }
        }

        /// <summary>
        /// Returns the first registered controller whose menu is visible, in construction order, or
        /// null when no menu is visible.
        /// </summary>
        public static AbstractController getActuallController()
        {
            foreach (AbstractController controller in _controllers)
            {
                if (controller.Menu.Visible)
                {
                    return controller;
                }
            }

            return null; //Une erreur est survenue
        }

        public static void setBackButton(ClassicButton button)
        {
            _backButton = button;
            // Attaching the handler here is what makes eventBack run; assigning the BackButton
            // property leaves the click unhandled.
            _backButton.Click += eventBack;
        }
        public static void addSubscriber(AbstractController controller)
        {
            _backSubscriber.Add(controller);
        }
        public static void eventBack(object? sender, System.EventArgs e)
        {
            // Each visible subscriber gets back(), so two subscribers with visible menus are both
            // called.
            foreach(AbstractController controller in _backSubscriber)
            {
                if(controller.Menu.Visible)
                {
                    controller.back();
                }
            }
        }
    }
}
