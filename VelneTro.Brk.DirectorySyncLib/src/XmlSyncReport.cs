/*
 * Writes a sync run as an indented XML report onto a caller-supplied stream through the
 * ISyncReport calls. InitializeReport must come first: it creates the XmlWriter and opens the
 * syncReport root. FinalizeReport comes last: it writes the total time, ends every open element
 * and closes the writer. Between them, Begin calls open sections, and AddUser, AddError and
 * AddWarning write entries into whichever element is innermost. A stack of open element names
 * mirrors the writer's nesting. Each Begin call can therefore close back to a known ancestor, such
 * as the BlackBerry group or domain, so that sections become siblings instead of nesting inside
 * one another.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Reflection;
using System.Globalization;

namespace VelneTro.Brk.DirectorySyncLib
{
    /// <summary>
    /// Simple internal class for producing an XML Report.
    /// </summary>
    internal class XmlSyncReport : ISyncReport
    {
        /// <summary>
        /// Element names used in the report. StartElement is the root, and the mapped group and
        /// domain elements are the anchors that Begin calls close back to.
        /// </summary>
        private const string StartElement = "syncReport";
        private const string ProvisioningMappingElement = "consolidatedProvisioningMapping";
        private const string BlackBerryDomainElement = "mappedBlackBerryDomain";
        private const string NonDeviceEnabledMappingElement = "nonDeviceEnabledMapping";
        private const string DeviceEnabledMappingElement = "deviceEnabledMapping";
        private const string NonDeviceEnabledCreatesElement = "nonDeviceEnabledCreates";
        private const string DeviceEnabledCreatesElement = "deviceEnabledCreates";
        private const string NonDeviceEnabledConflictsElement = "nonDeviceEnabledConflicts";
        private const string DeviceEnabledConflictsElement = "deviceEnabledConflicts";
        private const string GroupMappingElement = "consolidatedMapping";
        private const string BlackBerryGroupElement = "mappedBlackBerryGroup";
        private const string DirectoryGroupElement = "mappedDirectoryGroup";
        private const string DeprovisionElement = "deprovision";
        private const string AssignmentsElement = "assignments";
        private const string UnassignmentsElement = "unassignments";
        private const string UserElement = "user";


        /// <summary>
        /// Null until InitializeReport runs, and every other member writes through it.
        /// </summary>
        private XmlWriter xmlWriter;
        private readonly Stream stream;
        /// <summary>
        /// Names of elements started through OpenElement and not yet ended, innermost on top. It
        /// must match the writer's real nesting, so elements started directly on xmlWriter, such as
        /// directoryGroupUnion, are also ended directly.
        /// </summary>
        private readonly Stack<string> openElements;


        /// <summary>
        /// Only stores the stream; nothing is written to it until InitializeReport.
        /// </summary>
        public XmlSyncReport(Stream stream)
        {
            this.stream = stream;
            this.openElements = new Stack<string>();
        }

        #region ISyncReport Members

        public void InitializeReport(bool preview)
        {
            var xmlWriterSettings = new XmlWriterSettings { Indent = true };
            this.xmlWriter = XmlWriter.Create(this.stream, xmlWriterSettings);

            this.xmlWriter.WriteStartDocument();
            this.OpenElement(StartElement);
            this.xmlWriter.WriteAttributeString("mode", preview ? "PREVIEW" : "EXECUTE");
            // Local time formatted with the invariant culture, so the text does not vary with the
            // machine's culture settings.
            this.xmlWriter.WriteAttributeString("time", DateTime.Now.ToString(CultureInfo.InvariantCulture));
            // GetEntryAssembly can return null, as when the process was started from unmanaged
            // code; "unknown" is written in that case.
            var entryAssembly = Assembly.GetEntryAssembly();
            var createdBy = (entryAssembly != null) ? entryAssembly.GetName().ToString() : "unknown";
            this.xmlWriter.WriteAttributeString("createdBy", createdBy);
        }

        public void FinalizeReport(string elapsedTime)
        {
            // Written into the innermost open element, which is the root once every mapping has
            // been ended.
            this.xmlWriter.WriteElementString("syncTime", elapsedTime);

            this.CloseElementsTo(null); // close all open elements

            this.xmlWriter.WriteEndDocument();
            this.xmlWriter.Flush();
            // The stream itself stays open, because CloseOutput keeps its default of false.
            this.xmlWriter.Close();
        }

        public void BeginConsolidatedGroupMapping(BBGroupInfo bbGroup)
        {
            this.OpenElement(GroupMappingElement);
            this.OpenElement(BlackBerryGroupElement);
            this.xmlWriter.WriteAttributeString("domain", bbGroup.BBDomain);
            this.xmlWriter.WriteAttributeString("name", bbGroup.BBGroupName);
        }

        public void EndConsolidatedGroupMapping(string elapsedTime)
        {
            // Ends children so that consolidatedMapping is innermost, and elapsedTime lands inside
            // it; closing to the root then ends consolidatedMapping. Example: the stack
            // syncReport, consolidatedMapping, mappedBlackBerryGroup, assignments ends as
            // syncReport alone.
            this.CloseElementsTo(GroupMappingElement);
            this.xmlWriter.WriteElementString("elapsedTime", elapsedTime);
            this.CloseElementsTo(StartElement);

            // Flushing after each mapping puts the finished section on the stream before the run
            // ends.
            this.xmlWriter.Flush();
        }

        public void BeginConsolidatedProvisioningMapping(string bbDomain)
        {
            this.OpenElement(ProvisioningMappingElement);
            this.OpenElement(BlackBerryDomainElement);
            this.xmlWriter.WriteAttributeString("domain", bbDomain);
        }

        public void EndConsolidatedProvisioningMapping(string elapsedTime)
        {
            // Same pattern as the group mapping: elapsedTime goes inside
            // consolidatedProvisioningMapping before that element is closed.
            this.CloseElementsTo(ProvisioningMappingElement);
            this.xmlWriter.WriteElementString("elapsedTime", elapsedTime);
            this.CloseElementsTo(StartElement);

            this.xmlWriter.Flush();
        }

        public void BeginDirectoryGroup(DirectoryGroupInfo group)
        {
            // Ends a previous directory group only if it is innermost, so consecutive groups
            // become siblings. Stack.Peek needs at least one open element, and the root supplies
            // it.
            this.CloseElementIfOpen(DirectoryGroupElement);
            this.OpenElement(DirectoryGroupElement);
            this.xmlWriter.WriteAttributeString("path", group.LdapPath);
            this.xmlWriter.WriteAttributeString("includeChildren", group.IncludeChildren.ToString(CultureInfo.InvariantCulture));
        }
        public void AddDirectoryGroupUnion(int count)
        {
            // Each close does nothing when its element is not on the stack. Example: from
            // syncReport, consolidatedMapping, mappedBlackBerryGroup, mappedDirectoryGroup, only
            // mappedDirectoryGroup is ended, so the union is written inside mappedBlackBerryGroup.
            this.CloseElementsTo(BlackBerryGroupElement);
            this.CloseElementsTo(NonDeviceEnabledMappingElement);
            this.CloseElementsTo(DeviceEnabledMappingElement);
            this.xmlWriter.WriteStartElement("directoryGroupUnion");
            this.AddMemberCount(count);
            this.xmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Writes an attribute on the current start element, so it must be called before that
        /// element gets any content or child.
        /// </summary>
        public void AddMemberCount(int count)
        {
            this.xmlWriter.WriteAttributeString("memberCount", count.ToString(CultureInfo.InvariantCulture));
        }

        public void BeginAssignments()
        {
            // Ends any directory group or earlier assignments section, so this section becomes a
            // child of mappedBlackBerryGroup.
            this.CloseElementsTo(BlackBerryGroupElement);
            this.OpenElement(AssignmentsElement);
        }

        public void BeginUnassignments()
        {
            this.CloseElementsTo(BlackBerryGroupElement);
            this.OpenElement(UnassignmentsElement);
        }

        public void BeginNonDeviceEnabledMapping()
        {
            // Ends whichever section is open under mappedBlackBerryDomain, so each provisioning
            // section is a sibling of the previous one; the Begin methods below work the same way.
            this.CloseElementsTo(BlackBerryDomainElement);
            this.OpenElement(NonDeviceEnabledMappingElement);
        }

        public void BeginDeviceEnabledMapping()
        {
            this.CloseElementsTo(BlackBerryDomainElement);
            this.OpenElement(DeviceEnabledMappingElement);
        }

        public void BeginNonDeviceEnabledCreates()
        {
            this.CloseElementsTo(BlackBerryDomainElement);
            this.OpenElement(NonDeviceEnabledCreatesElement);
        }

        public void BeginDeviceEnabledCreates()
        {
            this.CloseElementsTo(BlackBerryDomainElement);
            this.OpenElement(DeviceEnabledCreatesElement);
        }

        public void BeginNonDeviceEnabledConflicts()
        {
            this.CloseElementsTo(BlackBerryDomainElement);
            this.OpenElement(NonDeviceEnabledConflictsElement);
        }

        public void BeginDeviceEnabledConflicts()
        {
            this.CloseElementsTo(BlackBerryDomainElement);
            this.OpenElement(DeviceEnabledConflictsElement);
        }

        public void BeginDeprovisioning()
        {
            this.CloseElementsTo(BlackBerryDomainElement);
            this.OpenElement(DeprovisionElement);
        }

        /// <summary>
        /// The user element is opened, filled and closed here, so each user is a leaf entry in the
        /// current section.
        /// </summary>
        public void AddUser(UserIdentity user, UserChangeResult result)
        {
            this.BeginUser(user);
            this.AddUserResult(result);
            this.CloseElementIfOpen(UserElement);
        }

        public void AddUser(UserIdentity user, UserChangeResult result, DeprovisioningAction deprovisioningAction)
        {
            this.BeginUser(user);
            // Written before AddUserResult because XmlWriter accepts attributes only before an
            // element gets child content.
            this.xmlWriter.WriteAttributeString("action", deprovisioningAction.ToString());
            this.AddUserResult(result);
            this.CloseElementIfOpen(UserElement);
        }

        private void BeginUser(UserIdentity user)
        {
            this.OpenElement(UserElement);
            this.xmlWriter.WriteAttributeString("email", user.Email);
            this.xmlWriter.WriteAttributeString("displayName", user.DisplayName);
            // sourceGroupPath is left out when the name is null or empty.
            if (!string.IsNullOrEmpty(user.SourceGroupName))
            {
                this.xmlWriter.WriteAttributeString("sourceGroupPath", user.SourceGroupName);
            }
        }

        private void AddUserResult(UserChangeResult result)
        {
            // A null result, or any code not tested below, leaves the user element with attributes
            // only.
            if (result != null)
            {
                if (result.Code == UserChangeResultCode.Error)
                {
                    AddError(result.Message);
                }
                else if (result.Code == UserChangeResultCode.Warning || result.Code == UserChangeResultCode.UserNotFound)
                {
                    // UserNotFound is reported as a warning, not an error.
                    AddWarning(result.Message);
                }
            }
        }

        public void AddError(string message)
        {
            // Written into whichever element is innermost; when called from AddUserResult, that is
            // the user element.
            this.xmlWriter.WriteElementString("error", message);
        }

        public void AddWarning(string message)
        {
            this.xmlWriter.WriteElementString("warning", message);
        }

        #endregion 

        /// <summary>
        /// Keeps the writer and the stack in step, so every element opened here must be ended
        /// through the stack-based methods.
        /// </summary>
        private void OpenElement(string element)
        {
            this.xmlWriter.WriteStartElement(element);
            this.openElements.Push(element);
        }

        /// <summary>
        /// Ends the elements above the named one but leaves it open so callers can still write into
        /// it. Null or empty ends everything, including the root, and a name not on the stack
        /// changes nothing. Example: with root, A, B, C and target A, it ends C, then B.
        /// </summary>
        private void CloseElementsTo(string element)
        {
            if (string.IsNullOrEmpty(element))
            {
                // close all open elements
                while (this.openElements.Count > 0)
                {
                    this.xmlWriter.WriteEndElement();
                    this.openElements.Pop();
                }
                return;
            }

            if (this.openElements.Contains(element))
            {
                while (this.openElements.Peek() != element)
                {
                    this.xmlWriter.WriteEndElement();
                    this.openElements.Pop();
                }
            }
        }

        /// <summary>
        /// Ends the element only when it is innermost; if another element is on top, nothing is
        /// closed.
        /// </summary>
        private void CloseElementIfOpen(string elelment)
        {
            if (this.openElements.Peek() == elelment)
            {
                this.xmlWriter.WriteEndElement();
                this.openElements.Pop();
            }
        }
    }
}
