// Small working replacement for Catel.MVVM (not served here), written from its callers in
// 026_TorlenexQuareZoSimpleHelp (ICommandManager.CreateCommand("CancleHelpOpenCommand", new InputGesture(Key.Escape))):
// creates a named command with its gesture once per command manager. No window's key handling is wired here.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Catel.Windows.Input;

namespace Catel.MVVM
{
    public static class CommandManagerExtensions
    {
        private static readonly ConditionalWeakTable<ICommandManager, Dictionary<string, InputGesture>> CreatedCommands =
            new ConditionalWeakTable<ICommandManager, Dictionary<string, InputGesture>>();

        /// <summary>Creates the command <paramref name="commandName"/>, bound to <paramref name="inputGesture"/>; a name can be created only once.</summary>
        public static void CreateCommand(this ICommandManager commandManager, string commandName, InputGesture inputGesture = null)
        {
            Argument.IsNotNull("commandManager", commandManager);
            Argument.IsNotNullOrWhitespace("commandName", commandName);

            var commands = CreatedCommands.GetOrCreateValue(commandManager);
            lock (commands)
            {
                if (commands.ContainsKey(commandName))
                {
                    throw new InvalidOperationException($"Command '{commandName}' is already created.");
                }

                commands.Add(commandName, inputGesture);
            }
        }
    }
}
