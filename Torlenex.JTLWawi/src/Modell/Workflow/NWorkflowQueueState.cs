/*
 * Lists the states a workflow queue can be in, with fixed values 0 to 5. The first four carry a
 * Display attribute whose Name is a key in the Resources class, giving each a localized label;
 * Undefined = 0 is what an unset field of this type holds.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Torlenex.JTLWawi.Properties;

namespace Torlenex.JTLWawi.Modell.Workflow
{
    /// <summary>
    /// Enum für Zustände eines Queue
    /// </summary>
    public enum NWorkflowQueueState
    {
        /// <summary>
        /// Undefiniert
        /// </summary>
        [Display(
            ResourceType = typeof (Resources),
            Name = "NWorkflowQueueState_Undefined_Name")]
        Undefined = 0,

        /// <summary>
        /// Wartend
        /// </summary>
        [Display(
            ResourceType = typeof (Resources),
            Name = "NWorkflowQueueState_Waiting_Name")]
        Waiting = 1,

        /// <summary>
        /// Laufend
        /// </summary>
        [Display(
            ResourceType = typeof (Resources),
            Name = "NWorkflowQueueState_Running_Name")]
        Running = 2,

        /// <summary>
        /// Fehlgeschlagen
        /// </summary>
        [Display(
            ResourceType = typeof (Resources),
            Name = "NWorkflowQueueState_Failed_Name")]
        Failed = 3,

        /// <summary>
        /// Unlike the states above, Armed has no Display attribute, so no resource name is attached
        /// to it.
        /// </summary>
        Armed = 4,

        /// <summary>
        /// Booked, the highest value, likewise has no Display attribute.
        /// </summary>
        Booked = 5
    }
}
