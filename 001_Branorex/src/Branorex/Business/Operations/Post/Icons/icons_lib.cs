namespace Branorex.Business.Operations.Post.Icons
{
    /// <summary>
    /// Implements date icon logic.
    /// </summary>
    public sealed class DateIconShow : MetadataIconShowBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DateIconShow"/> class.
        /// </summary>
        public DateIconShow()
        {
        }
    }

    /// <summary>
    /// Implements breadcrumb icon logic.
    /// </summary>
    public sealed class BreadcrumbIconShow : MetadataIconShowBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BreadcrumbIconShow"/> class.
        /// </summary>
        public BreadcrumbIconShow()
        {
        }
    }

    /// <summary>
    /// Implements email icon logic.
    /// </summary>
    public sealed class EmailIconShow : MetadataIconShowBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EmailIconShow"/> class.
        /// </summary>
        public EmailIconShow()
        {
        }
    }

    /// <summary>
    /// Implements comments icon logic.
    /// </summary>
    public sealed class CommentsIconShow : MetadataIconShowBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CommentsIconShow"/> class.
        /// </summary>
        public CommentsIconShow()
        {
        }
    }

    /// <summary>
    /// Implements edit icon logic.
    /// </summary>
    public sealed class EditIconShow : MetadataIconShowBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EditIconShow"/> class.
        /// </summary>
        public EditIconShow()
        {
        }
    }

    /// <summary>
    /// Implements category icon logic.
    /// </summary>
    public sealed class CategoryIconShow : MetadataIconShowBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryIconShow"/> class.
        /// </summary>
        public CategoryIconShow()
        {
        }
    }

    /// <summary>
    /// Implements author icon logic.
    /// </summary>
    public sealed class AuthorIconShow : MetadataIconShowBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AuthorIconShow"/> class.
        /// </summary>
        public AuthorIconShow()
        {
        }
    }

    /// <summary>
    /// Implements calendar icon logic.
    /// </summary>
    public sealed class DatePickerIconShow : MetadataIconShowBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DatePickerIconShow"/> class.
        /// </summary>
        public DatePickerIconShow()
        {
        }
    }

    /// <summary>
    /// Implements calendar left icon logic.
    /// </summary>
    public sealed class DatePickerLeftIconShow : MetadataIconShowBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DatePickerLeftIconShow"/> class.
        /// </summary>
        public DatePickerLeftIconShow()
        {
        }
    }

    /// <summary>
    /// Implements calendar right icon logic.
    /// </summary>
    public sealed class DatePickerRightIconShow : MetadataIconShowBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DatePickerRightIconShow"/> class.
        /// </summary>
        public DatePickerRightIconShow()
        {
        }
    }
}
