// Plain stand-in for the Office host's object model (Microsoft.Office.Core): the command bars
// that an add-in builds, held in memory so that a host can show them and raise Click.
namespace Microsoft.Office.Core
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    public enum MsoTriState
    {
        msoTrue = -1,
        msoFalse = 0,
        msoCTrue = 1,
        msoTriStateMixed = -2,
        msoTriStateToggle = -3
    }

    public enum MsoControlType
    {
        msoControlButton = 1,
        msoControlPopup = 10
    }

    public enum MsoButtonStyle
    {
        msoButtonAutomatic = 0,
        msoButtonIcon = 1,
        msoButtonCaption = 2,
        msoButtonIconAndCaption = 3
    }

    public enum MsoBarPosition
    {
        msoBarLeft = 0,
        msoBarTop = 1,
        msoBarRight = 2,
        msoBarBottom = 3,
        msoBarFloating = 4,
        msoBarPopup = 5,
        msoBarMenuBar = 6
    }

    public delegate void _CommandBarButtonEvents_ClickEventHandler(CommandBarButton Ctrl, ref bool CancelDefault);

    internal static class Arg
    {
        // An optional argument left out by the caller arrives as Missing.Value (Type.Missing).
        public static bool Given(object value)
        {
            return value != null && !(value is System.Reflection.Missing);
        }

        public static bool IsTrue(object value)
        {
            return Given(value) && Convert.ToBoolean(value);
        }
    }

    /// <summary>The command bars of an application window: the menu bar and the toolbars.</summary>
    public class CommandBars : IEnumerable
    {
        private readonly List<CommandBar> bars = new List<CommandBar>();

        public CommandBars()
        {
            // Only these two bars exist at first in this stub, unlike Office, whose command bars
            // already hold many built-in menus and toolbars.
            Add("Menu Bar", MsoBarPosition.msoBarMenuBar, true, false).Visible = true;
            Add("Standard", MsoBarPosition.msoBarTop, false, false).Visible = true;
        }

        public CommandBar ActiveMenuBar
        {
            get { return bars.Find(b => b.IsMenuBar); }
        }

        /// <summary>A bar by its 1-based position or by its name.</summary>
        public CommandBar this[object Index]
        {
            get
            {
                if (Index is string)
                {
                    CommandBar bar = bars.Find(b => string.Equals(b.Name, (string)Index, StringComparison.OrdinalIgnoreCase));
                    if (bar == null)
                        throw new ArgumentException("No command bar named " + Index);
                    return bar;
                }
                return bars[Convert.ToInt32(Index) - 1];
            }
        }

        /// <summary>
        /// Position is ignored here, and a name already in use gives a second bar of that name;
        /// Office places the bar at Position and refuses a duplicate name.
        /// </summary>
        public CommandBar Add(object Name, object Position, object MenuBar, object Temporary)
        {
            string name = Arg.Given(Name) ? (string)Name : "Custom " + (bars.Count + 1);
            CommandBar bar = new CommandBar(this, name, Arg.IsTrue(MenuBar), Arg.IsTrue(Temporary));
            bars.Add(bar);
            return bar;
        }

        internal void Remove(CommandBar bar)
        {
            bars.Remove(bar);
        }

        public IEnumerator GetEnumerator()
        {
            return bars.ToArray().GetEnumerator();
        }
    }

    public class CommandBar
    {
        private readonly CommandBars parent;

        internal CommandBar(CommandBars parent, string name, bool menuBar, bool temporary)
        {
            this.parent = parent;
            Name = name;
            IsMenuBar = menuBar;
            Temporary = temporary;
            Controls = new CommandBarControls();
        }

        internal bool IsMenuBar { get; private set; }

        internal bool Temporary { get; private set; }

        public string Name { get; set; }

        /// <summary>A new bar is hidden until the add-in shows it.</summary>
        public bool Visible { get; set; }

        public CommandBarControls Controls { get; private set; }

        public void Delete()
        {
            parent.Remove(this);
        }
    }

    public class CommandBarControls : IEnumerable
    {
        private readonly List<CommandBarControl> controls = new List<CommandBarControl>();

        /// <summary>Adds a button (the default) or a popup; Before is the 1-based position to insert at.</summary>
        public CommandBarControl Add(object Type, object Id, object Parameter, object Before, object Temporary)
        {
            // Id and Parameter are ignored, and every type but a popup gives a plain button; in
            // Office, Id adds the built-in control it names, and other types give edit, combo and
            // other controls.
            MsoControlType type = Arg.Given(Type) ? (MsoControlType)Convert.ToInt32(Type) : MsoControlType.msoControlButton;
            CommandBarControl control;
            if (type == MsoControlType.msoControlPopup)
                control = new CommandBarPopup();
            else
                control = new CommandBarButton();
            control.Parent = this;
            // Temporary is only recorded here; Office deletes temporary controls when the
            // application closes.
            control.Temporary = Arg.IsTrue(Temporary);
            if (Arg.Given(Before))
                controls.Insert(Convert.ToInt32(Before) - 1, control);
            else
                controls.Add(control);
            return control;
        }

        internal void Remove(CommandBarControl control)
        {
            controls.Remove(control);
        }

        public IEnumerator GetEnumerator()
        {
            return controls.ToArray().GetEnumerator();
        }
    }

    public class CommandBarControl
    {
        public CommandBarControl()
        {
            Caption = "";
            Tag = "";
            TooltipText = "";
            Visible = true;
        }

        internal CommandBarControls Parent { get; set; }

        internal bool Temporary { get; set; }

        public string Caption { get; set; }

        public string Tag { get; set; }

        public string TooltipText { get; set; }

        public bool Visible { get; set; }

        /// <summary>Removes the control from its bar or popup.</summary>
        public void Delete(object Temporary)
        {
            if (Parent != null)
                Parent.Remove(this);
            Parent = null;
        }
    }

    public class CommandBarPopup : CommandBarControl
    {
        public CommandBarPopup()
        {
            Controls = new CommandBarControls();
        }

        public CommandBarControls Controls { get; private set; }
    }

    public class CommandBarButton : CommandBarControl
    {
        public MsoButtonStyle Style { get; set; }

        public int FaceId { get; set; }

        public event _CommandBarButtonEvents_ClickEventHandler Click;

        /// <summary>Clicks the button: raises Click, as the host does when the user clicks it.</summary>
        public void Execute()
        {
            bool cancelDefault = false;
            _CommandBarButtonEvents_ClickEventHandler click = Click;
            if (click != null)
                click(this, ref cancelDefault);
        }
    }
}
