// Stand-in for the backend's attachment archive web methods: attachment types, upload of photos, documents and signatures, the stored photos.
using System.Linq;
using System.Xml.Linq;

namespace Servers
{
	public partial class WebService
	{
		/// <summary>The types a user may pick (Pickable="0": set by the app itself, e.g. the vehicle photo slots and the signature).</summary>
		public object Get_ValidAttachmentTypeList(Args a)
		{
			User(a);
			var types = store.Rows("AttachmentTypes").Where(t => A(t, "Pickable") != "0").ToList();
			if (types.Count == 0) return Status(1, "No attachment types are set up");
			return Status(0, "Success", Arr("ValidAttachmentType", "ArchiveTypeItem", types.Select(t => Members(t, "ArchiveTypeID", "ArchiveTypeName"))));
		}

		/// <summary>Stores the file (base64 as sent) under the assignment and type.</summary>
		public object Save_Attachment_To_Archive(Args a)
		{
			var user = User(a);
			var r = FindAssignment(user, a["pstrAssignmentID"]);
			if (r == null) return Status(1, "Assignment not found");
			var type = store.Find("AttachmentTypes", "ArchiveTypeID", a["pintArchiveTypeID"]);
			if (type == null) return Status(1, "Attachment type is not valid");
			if (string.IsNullOrWhiteSpace(a["pstrFileName"])) return Status(1, "A file name is required");
			if (string.IsNullOrEmpty(a["pbytArchiveData"])) return Status(1, "The file is empty");
			store.Add("Attachments", new XElement("Attachment", new XAttribute("AttachmentID", NextKey("Attachments", "AttachmentID", "at")),
				new XAttribute("AssignmentID", A(r, "AssignmentID")), new XAttribute("ArchiveTypeID", A(type, "ArchiveTypeID")), new XAttribute("FileName", a["pstrFileName"]),
				new XAttribute("InsertID", A(user, "UserName")), new XAttribute("InsertDate", Now()), new XAttribute("ArchiveData", a["pbytArchiveData"])));
			return Status(0, a["pstrFileName"] + " uploaded to " + A(type, "ArchiveTypeName"));
		}

		/// <summary>The assignment's files of one type, newest first.</summary>
		public object Get_Attachment_From_Archive(Args a)
		{
			var r = FindAssignment(User(a), a["pstrAssignmentID"]);
			if (r == null) return Status(1, "Assignment not found");
			var files = RowsOf("Attachments", r).Where(x => A(x, "ArchiveTypeID") == a["pstrArchiveTypeID"]).Reverse().ToList();
			if (files.Count == 0) return Status(1, "No photos found");
			return Status(0, files.Count + " Attachments", Arr("ImageItemArray", "ImageItem", files.Select(x => Members(x, "ArchiveData", "ArchiveTypeID"))));
		}
	}
}
