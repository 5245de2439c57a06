/*
 * Resolves the command factory type and either a synchronous or an asynchronous command type.
 */
namespace DevExpress.Utils.MVVM.Internal {
    using System;

    interface ICommandFactoryTypeResolver {
        Type GetCommandFactoryType();
        Type GetCommandType(bool isAsyncCommand);
    }
}
