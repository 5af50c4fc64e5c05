namespace Microsoft.Office.Interop.Outlook {
    using System.Collections;
    
    
    /// <summary>
    ///Represents the Attachments collection of all Attachment objects contained within the Outlook Item. Read-only.
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.GuidAttribute("0006303C-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface Attachments : IEnumerable {
        
        /// <summary>
        ///Returns the number of Attachment objects in the collection. Read-only.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        int Count {
            // The same 1-based rule as Recipients applies: indexes run from 1 to Count, and 0
            // means there are no attachments. DispId 80 is Count on both collections, and each
            // number is scoped to its own interface, so the shared value is not a clash.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(80)]
            get;
        }
    }
    
    /// <summary>
    ///Represents an account that is defined for the current profile.
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("00063105-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface Account {
        
        /// <summary>
        ///Returns the display name of the account. Read-only.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(8215)]
        string DisplayName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(8215)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        ///Returns the Simple Mail Transfer Protocol (SMTP) address of the account. Read-only.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(64394)]
        string SmtpAddress {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(64394)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    ///Holds the Account objects of the current profile.
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("000630C4-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface Accounts : IEnumerable {
        
        /// <summary>
        ///Returns an Account by its 1-based position or by its display name.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        Account this[object Index] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    ///Represents the entire Outlook application.
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("00063001-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface Application {
        
        /// <summary>
        ///Returns the NameSpace object for the current session. Read-only.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(61451)]
        NameSpace Session {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(61451)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        ///Creates and returns a new Outlook item of the given type.
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(266)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CreateItem([System.Runtime.InteropServices.InAttribute()] OlItemType ItemType);
        
        /// <summary>
        ///Occurs whenever an item is sent.
        ///</summary>
        event ApplicationEvents_11_ItemSendEventHandler ItemSend;
    }
    
    /// <summary>
    ///Represents the window in which the contents of a folder are displayed.
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("00063003-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface Explorer {
    }
    
    /// <summary>
    ///Represents the window in which an Outlook item is displayed.
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("00063005-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface Inspector {
        
        /// <summary>
        ///Returns the item displayed in the inspector. Read-only.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(8450)]
        object CurrentItem {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(8450)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
    }
    
    /// <summary>
    ///Represents a mail message.
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("00063034-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface MailItem {
        
        /// <summary>
        ///Returns the UserProperties collection of the item. Read-only.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(63510)]
        UserProperties UserProperties {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(63510)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        ///Returns or sets the Account under which the mail is sent. Read/write.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(64209)]
        Account SendUsingAccount {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(64209)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(64209)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        ///Returns or sets the subject of the item. Read/write.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        string Subject {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(55)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(55)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        ///Returns the Recipients collection of the item. Read-only.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(63508)]
        Recipients Recipients {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(63508)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        ///Returns the Attachments collection of the item. Read-only.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(63509)]
        Attachments Attachments {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(63509)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        ///Displays a new Inspector object for the item.
        ///</summary>
        /// <param name="Modal" Cref="System.Object">
        ///<para>True to make the window modal. The default value is False.</para>
        ///</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(262)]
        void Display([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Modal);
    }
    
    /// <summary>
    ///Represents the object model's NameSpace, the root of the session's data.
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("00063002-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface NameSpace {
        
        /// <summary>
        ///Returns the Accounts collection of the current profile. Read-only.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(64208)]
        Accounts Accounts {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(64208)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    ///Specifies the type of recipient for a mail item.
    ///</summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.OlMailRecipientType")]
    public enum OlMailRecipientType {
        
        /// <summary>
        ///The originator (sender) of the item.
        ///</summary>
        olOriginator = 0,
        
        /// <summary>
        ///The recipient is in the To property.
        ///</summary>
        olTo = 1,
        
        /// <summary>
        ///The recipient is in the CC property.
        ///</summary>
        olCC = 2,
        
        /// <summary>
        ///The recipient is in the BCC property.
        ///</summary>
        olBCC = 3,
    }
    
    /// <summary>
    ///Reads and writes the MAPI properties of an object.
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0006302D-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface PropertyAccessor {
    }
    
    /// <summary>
    ///Occurs whenever an item is sent.
    ///</summary>
    /// <param name="Item" Type="object">
    ///<para>The item being sent.</para>
    ///</param>
    /// <param name="Cancel" Type="bool" DefaultValue="false">
    ///<para>True cancels sending the item.</para>
    ///</param>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.ApplicationEvents_11_ItemSendEventHandler")]
    public delegate void ApplicationEvents_11_ItemSendEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Item, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool Cancel);
    
    /// <summary>
    ///Occurs immediately after the inspector closes. Use the Close event to free or release references to
    ///           custom objects. An inspector window object is a separate instance from its contents.
    ///</summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.InspectorEvents_10_CloseEventHandler")]
    public delegate void InspectorEvents_10_CloseEventHandler();
    
    /// <summary>
    ///Specifies the type of an Outlook Item.
    ///</summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.OlItemType")]
    public enum OlItemType {
        
        /// <summary>
        ///Specifies a MailItem.
        ///          Use the CreateItem method to create new MailItem objects; use the Items property
        /// 			of the Folder object to access an existing mail item.
        ///          
        ///</summary>
        olMailItem = 0,
        
        /// <summary>
        ///Specifies an AppointmentItem. 
        ///          Use the CreateItem method to create new AppointmentItem objects; use the Items
        /// 			property of the Folder object to access an existing appointment item.
        ///          
        ///</summary>
        olAppointmentItem = 1,
        
        /// <summary>
        ///Specifies a ContactItem. 
        ///          Use the CreateItem method to create new ContactItem objects; use the Items property
        /// 			of the Folder object to access an existing contact item.
        ///          
        ///</summary>
        olContactItem = 2,
        
        /// <summary>
        ///Specifies a TaskItem. 
        ///          Use the CreateItem method to create new TaskItem objects; use the Items property
        /// 			of the Folder object to access an existing task item.
        ///          
        ///</summary>
        olTaskItem = 3,
        
        /// <summary>
        ///Specifies a JournalItem. 
        ///          Use the CreateItem method to create new JournalItem objects; use the Items property
        /// 			of the Folder object to access an existing journal item.
        ///          
        ///</summary>
        olJournalItem = 4,
        
        /// <summary>
        ///Specifies a NoteItem. 
        ///          Use the CreateItem method to create new NoteItem objects; use the Items property
        /// 		of the Folder object to access an existing note item.
        ///          
        ///</summary>
        olNoteItem = 5,
        
        /// <summary>
        ///Specifies a PostItem in a public folder.
        ///          Use the CreateItem method to create new PostItem objects; use the Items property
        /// 		of the Folder object to access an existing post item.
        ///          
        ///</summary>
        olPostItem = 6,
        
        /// <summary>
        ///Specifies a DistributionListItem. 
        ///          Use the CreateItem method to create new DistributionListItem objects; use the Items
        /// 	property of the Folder object to access an existing distribution item.
        ///          
        ///</summary>
        olDistributionListItem = 7,
        
        /// <summary>
        ///Not used.
        ///</summary>
        olMobileItemSMS = 11,
        
        /// <summary>
        ///Not used.
        ///</summary>
        olMobileItemMMS = 12,
    }
    
    /// <summary>
    ///Specifies the data type of a UserProperty.
    ///</summary>
    [System.Runtime.InteropServices.TypeIdentifierAttribute("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.OlUserPropertyType")]
    public enum OlUserPropertyType {
        
        /// <summary>
        ///Outlook data type.
        ///</summary>
        olOutlookInternal = 0,
        
        /// <summary>
        ///Text.
        ///</summary>
        olText = 1,
        
        /// <summary>
        ///Number. Use Integer for most purposes.
        ///</summary>
        olNumber = 3,
        
        /// <summary>
        ///Date and Time.
        ///</summary>
        olDateTime = 5,
        
        /// <summary>
        ///Yes or No (Boolean).
        ///</summary>
        olYesNo = 6,
        
        /// <summary>
        ///Time Duration (stored in minutes).
        ///</summary>
        olDuration = 7,
        
        /// <summary>
        ///Keywords, shown as a multi-line input field.
        ///</summary>
        olKeywords = 11,
        
        /// <summary>
        ///Percentage.
        ///</summary>
        olPercent = 12,
        
        /// <summary>
        ///Currency.
        ///</summary>
        olCurrency = 14,
        
        /// <summary>
        ///Formula.
        ///</summary>
        olFormula = 18,
        
        /// <summary>
        ///Combination (a combo box allowing multiple choices).
        ///</summary>
        olCombination = 19,
        
        /// <summary>
        ///Integer. This is the best option for numeric data.
        ///</summary>
        olInteger = 20,
        
        /// <summary>
        ///Enumeration (a combo box allowing a single choice).
        ///</summary>
        olEnumeration = 21,
        
        /// <summary>
        ///Address with name and email address.
        ///</summary>
        olSmartFrom = 22,
    }
    
    /// <summary>
    ///Represents all the recipients for a mail message. Each Recipient in the Recipients collection equates
    ///           to a display name—the information that is stored in the To, Cc, and Bcc fields. You
    ///           can add recipients to the Recipients collection only for unsent MailItem objects.
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("00063045-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface Recipient {
        
        /// <summary>
        ///Returns or sets the Recipient’s type. Read/write.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(3093)]
        int Type {
            // Reads the recipient's field as Outlook's OlMailRecipientType number: 1 for To, 2 for
            // Cc, 3 for Bcc, and 0 for the originator. These codes are not the RecipientOption
            // numbers, where Bcc is 1 and Cc is 2, so convert between the two by name rather than
            // by casting. The getter has no body because InternalCall routes it to the COM object,
            // and its DispId 3093 must equal the property's.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3093)]
            get;
            // Setting Type moves the recipient to another field; for example, writing 3 puts it in
            // Bcc. The setter shares DispId 3093 with the getter because both address one dispatch
            // property.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3093)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        ///Returns an object that represents the MAPI properties for the Recipient. Read-only.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(64253)]
        PropertyAccessor PropertyAccessor {
            // Returned as a plain COM interface pointer. The runtime wrapper keeps the Outlook
            // object alive until Marshal.ReleaseComObject or garbage collection releases it.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(64253)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    ///Represents the Outlook Recipients collection.
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.GuidAttribute("0006303B-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface Recipients : IEnumerable {
        
        /// <summary>
        ///Returns the number of records in the collection. Read-only.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        int Count {
            // Counts every recipient in To, Cc and Bcc together, not just one field. Outlook
            // collections are 1-based, so valid indexes run from 1 to Count. A Count of 0 means
            // the item has no recipients yet.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(80)]
            get;
        }
        
        /// <summary>
        ///Resolves all e-mail addresses stored in each email recipient stored in the Item object.
        ///</summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        bool ResolveAll();
    }
    
    /// <summary>
    ///Represents a custom UserProperty on an Outlook item.
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("Value")]
    [System.Runtime.InteropServices.GuidAttribute("00063042-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface UserProperty {
        
        /// <summary>
        ///Returns or sets the value for the item. Read/write Variant. The Value property is the default
        ///           property for UserProperty.
        ///</summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        object Value {
            // Value crosses COM as a VARIANT (UnmanagedType.Struct), so the boxed .NET type
            // follows the property's OlUserPropertyType. For example, olText yields a string,
            // olYesNo a bool, olDateTime a DateTime and olNumber a double. Test the type before
            // unboxing, since a cast to the wrong type throws InvalidCastException.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            // The assigned object is also passed as a VARIANT, so give a value that fits the
            // declared property type, such as a string for olText or a bool for olYesNo. DispId 0
            // is what makes Value the default member named in the DefaultMember attribute on the
            // interface.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
    }
    
    /// <summary>
    ///Represents the Outlook UserProperties collection.
    ///</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("Item")]
    [System.Runtime.InteropServices.GuidAttribute("0006303D-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    public interface UserProperties : IEnumerable {
        
        /// <summary>
        ///Adds a custom property to an Outlook item.
        ///</summary>
        /// <param name="Name" Type="string">
        ///<para>The name of the new property.</para>
        ///</param>
        /// <param name="Type" Type="OlUserPropertyType">
        ///<para>A value from OlUserPropertyType that specifies the data type of the property.</para>
        ///</param>
        /// <param name="AddToFolderFields" Cref="System.Object">
        ///<para>True to add the property to the Field Chooser (user interface). The default is False. If Type
        ///           is olDateTime, the default is True. </para>
        ///</param>
        /// <param name="DisplayFormat" Cref="System.Object">
        ///<para>The default value of DisplayFormat for date and time properties is user locale-dependent.
        ///           If Type is not olDateTime, specify null (Nothing in Visual Basic). </para>
        ///</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        UserProperty Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] OlUserPropertyType Type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object AddToFolderFields, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object DisplayFormat);
        
        /// <summary>
        ///Locates a UserProperty object within a collection by its string key.
        ///</summary>
        /// <param name="Name" Type="string">
        ///<para>The name of the item for which this method searches. Required string.</para>
        ///</param>
        /// <param name="Custom" Cref="System.Object">
        ///<para>True to search custom user properties on the object that you chose in the Name  parameter.
        ///           The Custom parameter is reserved for future use. Reserved Variant. Outlook
        ///           ignores the value of this parameter.</para>
        ///</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        UserProperty Find([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Custom);
    }
}
