using System;
using System.IO;

namespace Paroxe.PdfRenderer
{
    /*
     * HandleLaunchAction
     * HandleGotoAction
     * HandleUriAction
     * HandleRemoteGotoActionPathResolving
     * HandleRemoteGotoActionPasswordResolving
     * HandleRemoteGotoActionResolved
     * HandleRemoteGotoActionUnresolved
     */

    /// <summary>
    /// Helper called by PDFActionHandler in order to process actions
    /// </summary>
    public static class PDFActionHandlerHelper
    {
        /// <summary>
        /// Executes the action
        /// </summary>
        /// <param name="actionHandler">The action handler</param>
        /// <param name="device">The device that executes the action</param>
        /// <param name="action">The action to execute</param>
        public static void ExecuteAction(IPDFDeviceActionHandler actionHandler, IPDFDevice device, PDFAction action)
        {
            // A null action does nothing.
            if (action == null)
                return;

            switch (action.GetActionType())
            {
                // Unsupported actions and any unlisted types are ignored.
                case PDFAction.ActionType.Unsupported:
                    break;
                case PDFAction.ActionType.GoTo:
                    // A GoTo action jumps by the page index of its destination.
                    PDFDest dest = action.GetDest();
                    actionHandler.HandleGotoAction(device, dest.PageIndex);
                    break;
                case PDFAction.ActionType.RemoteGoTo:
                    {
                        // The handler may rewrite the path before the existence check. The
                        // unresolved callbacks receive that rewritten path.
                        string filePath = actionHandler.HandleRemoteGotoActionPathResolving(device, action.GetFilePath());
                        if (File.Exists(filePath))
                        {
                            // A password is asked for only when the file exists.
                            string password = actionHandler.HandleRemoteGotoActionPasswordResolving(device, filePath);
                            PDFDocument document = new PDFDocument(filePath, password);

                            // A document that fails to open is reported as unresolved, the same as
                            // a missing file.
                            if (document.IsValid)
                                actionHandler.HandleRemoteGotoActionResolved(device, document, action.GetDest().PageIndex);
                            else
                                actionHandler.HandleRemoteGotoActionUnresolved(device, filePath);
                        }
                        else
                            actionHandler.HandleRemoteGotoActionUnresolved(device, filePath);
                    }
                    break;
                case PDFAction.ActionType.Uri:
                    // The URI is passed on unchanged.
                    actionHandler.HandleUriAction(device, action.GetURIPath());
                    break;
                case PDFAction.ActionType.Launch:
                    // The launch path goes to the handler without any existence check.
                    actionHandler.HandleLaunchAction(device, action.GetFilePath());
                    break;
            }
        }

        /// <summary>
        /// Executes a bookmark action
        /// </summary>
        /// <param name="device">The device that executes the action</param>
        /// <param name="bookmark">The bookmark which possess the action to execute</param>
        public static void ExecuteBookmarkAction(IPDFDevice device, PDFBookmark bookmark)
        {
            // Without a bookmark handler, a bookmark does nothing.
            if (device.BookmarksActionHandler != null)
            {
                // Regular GoTo action within document.
                PDFDest dest = bookmark.GetDest();
                // A destination takes precedence, so the bookmark's action runs only when there is
                // no destination.
                if (dest != null)
                {
                    device.BookmarksActionHandler.HandleGotoAction(device, dest.PageIndex);
                    return;
                }

                // Actions run through the bookmark handler, not the link handler.
                PDFAction action = bookmark.GetAction();
                if (action != null)
                    ExecuteAction(device.BookmarksActionHandler, device, action);
            }
        }

        /// <summary>
        /// Executes a link action
        /// </summary>
        /// <param name="link">The link which possess the action to execute</param>
        public static void ExecuteLinkAction(IPDFDevice device, PDFLink link)
        {
            // Without a link handler, a link does nothing.
            if (device.LinksActionHandler != null)
            {
                // Regular GoTo action within document.
                PDFDest dest = link.GetDest();
                // A destination takes precedence, so the link's action runs only when there is no
                // destination.
                if (dest != null)
                {
                    device.LinksActionHandler.HandleGotoAction(device, dest.PageIndex);
                    return;
                }

                // Otherwise, action is a far more complicated action such as an URI.
                PDFAction action = link.GetAction();
                if (action != null)
                    ExecuteAction(device.LinksActionHandler, device, action);
            }
        }
    }
}
