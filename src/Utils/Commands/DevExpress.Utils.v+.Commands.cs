/*
 * Declares the contracts used to build and dispatch commands. A factory delegate and a storage
 * keyed by struct IDs produce Command instances, and a control interface creates commands from IDs
 * and exposes a keyboard handler typed to the same ID.
 */
namespace DevExpress.Utils.Commands {
    using System;
    using System.Reflection;
    using DevExpress.Utils.KeyboardHandler;

    [System.Runtime.InteropServices.ComVisible(true)]
    public enum CommandSourceType {
        Unknown,
        Menu,
        Keyboard,
        Mouse
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public delegate TCommand CommandFactory<TCommand, TOwner>(TOwner owner) where TCommand : Command where TOwner : class;
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface ICommandStorage<TCommand, TCommandID>
        where TCommand : Command
        where TCommandID : struct
    {
        /// <summary>
        /// Registration stores reflected constructor metadata for each ID rather than a ready
        /// instance, and the struct constraint lets value types such as enums serve as IDs.
        /// </summary>
        void AddCommand(TCommandID commandID, ConstructorInfo constructorInfo);
        void RemoveCommand(TCommandID commandID);
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface IValueBasedCommandUIState<T> : ICommandUIState {
        T Value { get; set; }
    }
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface ICommandAwareControl<TCommandId>
        where TCommandId:struct
    {
        CommandBasedKeyboardHandler<TCommandId> KeyboardHandler { get; }
        Command CreateCommand(TCommandId id);
        /// <summary>
        /// The bool result tells the caller whether the control handled the exception.
        /// </summary>
        bool HandleException(Exception e);
        void Focus();
        void CommitImeContent();
        event EventHandler BeforeDispose;
        event EventHandler UpdateUI;
    }
}
