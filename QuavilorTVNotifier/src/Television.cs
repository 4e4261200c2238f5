using System;

using Android.OS;
using Android.Runtime;

namespace QuavilorTVNotifier
{
	/// <summary>
	/// Parcel creator that rebuilds a Television from a parcel, or makes an empty array for a
	/// parcel array.
	/// </summary>
	public class MyCreator : Java.Lang.Object, IParcelableCreator
	{
		public Java.Lang.Object CreateFromParcel(Parcel source)
		{
			return new Television(source);
		}

		public Java.Lang.Object[] NewArray(int size)
		{
			return new Television[size];
		}
	}

	/// <summary>
	/// A TV found on the network. Equality compares only the serial number.
	/// </summary>
	public class Television : Java.Lang.Object, IEquatable<Television>, ICloneable, IParcelable
	{	
		private int img;
		private bool selected;
		
		public string IPAddress { get; set; }
		public string Name { get; set; }
		public int Image
		{
			get { return img; }
		}
		public bool Selected
		{
			get { return selected; }
			set { SetSelection(value); }
		}	
		public string SerialNumber { get; set; }
		public string Description { get; set; }
		public string ManufacturerName { get; set; }
		/// <summary>
		/// Device type string used to identify this kind of TV.
		/// </summary>
		public static string DeviceType = "urn:quavilor.com:device:PersonalMessageReceiver:1";

		/// <summary>
		/// Exposed to Java as the static CREATOR field that Android looks for on Parcelable types.
		/// </summary>
		[Java.Interop.ExportField("CREATOR")]
		public static MyCreator InitializeCreator()
		{
			return new MyCreator();
		}

		#region Constructors

		public Television()
		{
			SetSelection(false);
		}

		/// <summary>
		/// Reads fields in exactly the order WriteToParcel writes them; changing one side without
		/// the other shifts every later value.
		/// </summary>
		public Television(Parcel source)
		{
			IPAddress = source.ReadString();
			Name = source.ReadString();
			img = source.ReadInt();
			// The flag is carried as an int: 0 is false and any other value is true.
			selected = Convert.ToBoolean(source.ReadInt());
			SerialNumber = source.ReadString();
			Description = source.ReadString();
			ManufacturerName = source.ReadString();
		}

		#endregion

		#region Private Methods
		
		/// <summary>
		/// Keeps the icon in step with the selection: a blue TV icon when selected, the plain icon
		/// when not.
		/// </summary>
		private void SetSelection(bool selected)
		{
			if (!selected)
			{
				this.img = Resource.Drawable.ic_tv;
				this.selected = false;
			}
			else
			{
				this.img = Resource.Drawable.ic_tvblue;
				this.selected = true;
			}
		}

		#endregion
		
		#region Public Methods ---> IEquatable, ICloneable & Parcel Methods
		
		/// <summary>
		/// Check whether the Television device has a non-empty IP address, name and serial number
		/// </summary>
		/// <returns>True, if none of them is empty. False, otherwise</returns>
		public bool IsValid()
		{
			// Only empty strings count as invalid here; this check does not test for null.
			if (IPAddress == "" || Name == "" || SerialNumber == "")
				return false;
			return true;
		}
		
		/// <summary>
		/// Check equality of two television objects using the Serial Number property
		/// IEquatable<Television> implementation
		/// </summary>
		/// <param name="other">The other television object that needs to be compared</param>
		/// <returns>True if both television serial numbers are equal, False otherwise</returns>
		public bool Equals(Television other)
		{
			if (this.SerialNumber == other.SerialNumber)
				return true;
			return false;
		}
		
		/// <summary>
		/// Deep Copy - Copy the entire contents of Television object to a new Television object
		/// ICloneable implementation
		/// </summary>
		/// <returns>A new Television object</returns>
		public Object Clone()
		{
			// The object initialiser sets img and selected directly, replacing the values set by
			// the parameterless constructor.
			return new Television()
			{
				IPAddress = this.IPAddress,
				Name = this.Name, 
				img = this.img,
				selected = this.selected,
				SerialNumber = this.SerialNumber,
				Description = this.Description,
				ManufacturerName = this.ManufacturerName
			};
		}
		
		/// <summary>
		/// Method to describe object's content - (not implemented)
		/// IParcelable implementation
		/// </summary>
		/// <returns>Returns 0</returns>
		public int DescribeContents()
		{
			return 0;
		}
		
		/// <summary>
		/// Method to write object's contents to a Parcel
		/// IParcelable implementation
		/// </summary>
		/// <param name="dest">Destination parcel</param>
		/// <param name="flags">WriteFlags</param>
		public void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags)
		{
			dest.WriteString(IPAddress);
			dest.WriteString(Name);
			dest.WriteInt(img);
			dest.WriteInt(Convert.ToInt32(selected));
			dest.WriteString(SerialNumber);
			dest.WriteString(Description);
			dest.WriteString(ManufacturerName);			
		}
		
		#endregion
	}	
}
