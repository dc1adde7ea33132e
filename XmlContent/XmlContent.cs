using System;
using System.Collections.Generic;

namespace XmlContent
{
    /// <summary>
    /// Its only content is a list of actions, the top of the Action, Face and Position nesting.
    /// </summary>
    public class Gadget
    {
        public List<Action> action;
    }

    public class Position
    {
        public int pos;

        public int x;

        public int y;
    }

    /// <summary>
    /// Holds the same action list as Gadget, plus three string fields.
    /// </summary>
    public class EGadget
    {
        public string name;

        public string catalog;

        public string type;

        public List<Action> action;
    }

    public class Action
    {
        public string name;

        public List<Face> face;
    }

    public class Face
    {
        public string name;

        /// <summary>
        /// Every list field here and above starts null until it is assigned.
        /// </summary>
        public List<Position> position;
    }
}
