using System;
using Microsoft.Msagl.Drawing;

namespace LORREVEX.Framework.StateMachine.Model
{
    /// <summary>
    /// Transition in a state machine.
    /// </summary>
    public class Transition
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Transition" /> class.
        /// </summary>
        /// <param name="sourceState">The source state.</param>
        /// <param name="targetState">The target state.</param>
        /// <param name="eventName">The event name.</param>
        /// <param name="condition">The condition.</param>
        /// <param name="action">The action.</param>
        /// <param name="userAction">Action performed by user to trigger this transition.</param>
        public Transition(State sourceState, State targetState,
                           string eventName, string condition,
                           string action, string userAction)
        {
            // No argument is checked, so null states or strings are stored exactly as passed.
            // These six values are get-only and fixed for the life of the transition. Edge is the
            // one settable property; it is not assigned here and stays null until something
            // outside the constructor sets it, so code that reads Edge must allow for a transition
            // that has not been given one yet.
            SourceState = sourceState;
            TargetState = targetState;
            EventName = eventName;
            Condition = condition;
            Action = action;
            UserAction = userAction;
        }

        #region Properties

        /// <summary>
        /// Gets the action.
        /// </summary>
        /// <value>The action.</value>
        public string Action { get; }

        /// <summary>
        /// Gets the condition.
        /// </summary>
        /// <value>The condition.</value>
        public string Condition { get; }

        /// <summary>
        /// Gets or sets the edge.
        /// </summary>
        /// <value>The edge.</value>
        public Edge Edge { get; set; }

        /// <summary>
        /// Gets the name of the event.
        /// </summary>
        /// <value>The name of the event.</value>
        public string EventName { get; }

        /// <summary>
        /// Gets the source state.
        /// </summary>
        /// <value>The source state.</value>
        public State SourceState { get; }

        /// <summary>
        /// Gets the target state.
        /// </summary>
        /// <value>The target state.</value>
        public State TargetState { get; }

        /// <summary>
        /// Gets the user action.
        /// </summary>
        /// <value>The user action.</value>
        public string UserAction { get; }

        #endregion
    }
}
