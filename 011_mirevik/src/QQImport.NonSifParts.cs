/*
 * Flattens a part's option XML into ImportPartOptions rows, and reads a discount category from an
 * option list. NewHandleNonSifPart reads each node in the list as a top-level option. It then
 * follows the first nested Option element down, one level at a time, to at most seven levels.
 * Every option read is appended to prt.SifOpts, and each parent comes before its child.
 * GetDiscountCategory reads only the node it is given. It returns the text that follows a CG code,
 * but only when an Option among the same children begins with BEGIN PARTOUT.SIF.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

namespace mirevik
{
	public partial class QQImport : UserControl
	{
		/// <summary>
		/// Each node in n yields one entry, plus one entry for each level of its first-Option
		/// chain. For example, a node holding an Option that holds another Option adds three
		/// entries in document order. Only the first Option child at each depth is followed, so
		/// sibling Option elements are not read.
		/// </summary>
		public void NewHandleNonSifPart(XmlNodeList n, SifPart prt)
		{
			object getNode;
			double groupNum = 0;
			short priority = 0;
			ImportPartOptions po;

			foreach (XmlNode iNode in n)
			{
				// most of time nodes will be groupcode and option
				// BUT there could be possible grouypcode, option, grouppcode, option
				po = new ImportPartOptions();
				// These defaults stay when the node has no SEQUENCE attribute.
				po.Level = 1;
				po.Priority = 1;

				// Attributes is null for non-element nodes, so every node in n must be an element.
				// Attributes are matched by position, not by name. SEQUENCE must come first and
				// LEVEL second; a LEVEL in first place, or any other first attribute, leaves both
				// defaults.
				if (iNode.Attributes.Count > 0)
				{
					if (iNode.Attributes[0].Name.ToUpper() == "SEQUENCE")
					{
						// Conversions.ToShort throws on text that is not a number or does not fit
						// in a short. That exception ends the whole call, and the options already
						// added stay in prt.SifOpts.
						po.Priority = Conversions.ToShort(iNode.Attributes[0].Value);
						if (iNode.Attributes.Count > 1)
						{
							if (iNode.Attributes[1].Name.ToUpper() == "LEVEL")
							{
								po.Level = Conversions.ToShort(iNode.Attributes[1].Value);
							}
						}
					}
				}

				// Code and Description are required at every level. If either is missing,
				// SelectSingleNode returns null and reading InnerText throws.
				po.OptNum = iNode.SelectSingleNode("Code").InnerText ?? "";
				po.OptDescription = iNode.SelectSingleNode("Description").InnerText ?? "";
				// This is a case-insensitive substring test on the description. For example,
				// "Color - Undecided" or "SKIPPED BY USER" gives IsError 1, and "Blue" gives 0.
				// The same test is repeated at every level.
				if (po.OptDescription.ToUpper().Contains("UNDECIDED") | po.OptDescription.ToUpper().Contains("SKIPPED") | po.OptDescription.ToUpper().Contains("UNSELECTED"))
				{
					po.IsError = 1;
				}
				else
				{
					po.IsError = 0;
				}
				po.OptList = 0;
				// An absent GroupCode leaves the field at whatever ImportPartOptions sets by
				// default.
				getNode = iNode.SelectSingleNode("GroupCode");
				if (getNode != null)
				{
					po.GroupCode = ((XmlNode)getNode).InnerText;
				}

				// GroupDescription fills both GroupDescription and OptGroup. At this top level
				// OptionGroup is read afterwards, so when both are present OptionGroup decides
				// OptGroup.
				getNode = iNode.SelectSingleNode("GroupDescription");
				if (getNode != null)
				{
					po.GroupDescription = ((XmlNode)getNode).InnerText;
					po.OptGroup = ((XmlNode)getNode).InnerText;
				}

				getNode = iNode.SelectSingleNode("OptionGroup");
				if (getNode != null)
				{
					po.OptGroup = ((XmlNode)getNode).InnerText;
				}

				// The entry is added before its nested Option is read, which keeps each parent
				// ahead of its children in SifOpts.
				prt.SifOpts.Add(po);

				// now check if there is an option node as well
				// check for "Option"
				getNode = iNode.SelectSingleNode("Option");
				// Level two: the first Option child of the top-level node, read with the same
				// attribute and field rules.
				if (getNode != null)
				{
					XmlNode optionNode = (XmlNode)getNode;
					po = new ImportPartOptions();
					if (optionNode.Attributes.Count > 0)
					{
						if (optionNode.Attributes[0].Name.ToUpper() == "SEQUENCE")
						{
							po.Priority = Conversions.ToShort(optionNode.Attributes[0].Value);
							if (optionNode.Attributes.Count > 1)
							{
								if (optionNode.Attributes[1].Name.ToUpper() == "LEVEL")
								{
									po.Level = Conversions.ToShort(optionNode.Attributes[1].Value);
								}
							}
						}
					}
					po.OptNum = optionNode.SelectSingleNode("Code").InnerText;
					po.OptDescription = optionNode.SelectSingleNode("Description").InnerText;
					if (po.OptDescription.ToUpper().Contains("UNDECIDED") | po.OptDescription.ToUpper().Contains("SKIPPED") | po.OptDescription.ToUpper().Contains("UNSELECTED"))
					{
						po.IsError = 1;
					}
					else
					{
						po.IsError = 0;
					}
					po.OptList = 0;
					getNode = optionNode.SelectSingleNode("GroupCode");
					if (getNode != null)
					{
						po.GroupCode = ((XmlNode)getNode).InnerText;
					}

					// From level two down, OptionGroup is read before GroupDescription, so when
					// both are present GroupDescription decides OptGroup. This is the reverse of
					// the top level.
					getNode = optionNode.SelectSingleNode("OptionGroup");
					if (getNode != null)
					{
						po.OptGroup = ((XmlNode)getNode).InnerText;
					}

					getNode = optionNode.SelectSingleNode("GroupDescription");
					if (getNode != null)
					{
						po.GroupDescription = ((XmlNode)getNode).InnerText;
						po.OptGroup = ((XmlNode)getNode).InnerText;
					}

					prt.SifOpts.Add(po);

					// check for level 3 options
					getNode = optionNode.SelectSingleNode("Option");
					// Level three: the first Option inside the level-two option. Its Level starts
					// at 3 unless a LEVEL attribute in second place overrides it.
					if (getNode != null)
					{
						XmlNode optionNode2 = (XmlNode)getNode;
						po = new ImportPartOptions();
						po.Level = 3;
						po.Priority = 1;
						if (optionNode2.Attributes.Count > 0)
						{
							if (optionNode2.Attributes[0].Name.ToUpper() == "SEQUENCE")
							{
								po.Priority = Conversions.ToShort(optionNode2.Attributes[0].Value);
								if (optionNode2.Attributes.Count > 1)
								{
									if (optionNode2.Attributes[1].Name.ToUpper() == "LEVEL")
									{
										po.Level = Conversions.ToShort(optionNode2.Attributes[1].Value);
									}
								}
							}
						}

						// Copies the part's LineItemNumber onto the option. The same copy is made
						// at levels five, six and seven.
						po.LineItemNumber = prt.LineItemNumber;
						po.OptNum = optionNode2.SelectSingleNode("Code").InnerText;
						po.OptDescription = optionNode2.SelectSingleNode("Description").InnerText;
						if (po.OptDescription.ToUpper().Contains("UNDECIDED") | po.OptDescription.ToUpper().Contains("SKIPPED") | po.OptDescription.ToUpper().Contains("UNSELECTED"))
						{
							po.IsError = 1;
						}
						else
						{
							po.IsError = 0;
						}
						po.OptList = 0;
						po.Priority = (short)(po.Priority + priority);
						getNode = optionNode2.SelectSingleNode("GroupCode");
						if (getNode != null)
						{
							po.GroupCode = ((XmlNode)getNode).InnerText;
						}

						getNode = optionNode2.SelectSingleNode("OptionGroup");
						if (getNode != null)
						{
							po.OptGroup = ((XmlNode)getNode).InnerText;
						}
						getNode = optionNode2.SelectSingleNode("GroupDescription");
						if (getNode != null)
						{
							po.GroupDescription = ((XmlNode)getNode).InnerText;
							po.OptGroup = ((XmlNode)getNode).InnerText;
						}
						prt.SifOpts.Add(po);

						// check for level 4 options
						getNode = optionNode2.SelectSingleNode("Option");
						// Level four: the first Option inside the level-three option, defaulting
						// to Level 4.
						if (getNode != null)
						{
							XmlNode optionNode3 = (XmlNode)getNode;
							po = new ImportPartOptions();
							po.Level = 4;
							po.Priority = 1;
							if (optionNode3.Attributes.Count > 0)
							{
								if (optionNode3.Attributes[0].Name.ToUpper() == "SEQUENCE")
								{
									po.Priority = Conversions.ToShort(optionNode3.Attributes[0].Value);
									if (optionNode3.Attributes.Count > 1)
									{
										if (optionNode3.Attributes[1].Name.ToUpper() == "LEVEL")
										{
											po.Level = Conversions.ToShort(optionNode3.Attributes[1].Value);
										}
									}
								}
							}


							po.OptNum = optionNode3.SelectSingleNode("Code").InnerText;
							po.OptDescription = optionNode3.SelectSingleNode("Description").InnerText;
							if (po.OptDescription.ToUpper().Contains("UNDECIDED") | po.OptDescription.ToUpper().Contains("SKIPPED") | po.OptDescription.ToUpper().Contains("UNSELECTED"))
							{
								po.IsError = 1;
							}
							else
							{
								po.IsError = 0;
							}
							po.OptList = 0;
							getNode = optionNode3.SelectSingleNode("GroupCode");
							if (getNode != null)
							{
								po.GroupCode = ((XmlNode)getNode).InnerText;
							}

							getNode = optionNode3.SelectSingleNode("OptionGroup");
							if (getNode != null)
							{
								po.OptGroup = ((XmlNode)getNode).InnerText;
							}

							getNode = optionNode3.SelectSingleNode("GroupDescription");
							if (getNode != null)
							{
								po.GroupDescription = ((XmlNode)getNode).InnerText;
								po.OptGroup = ((XmlNode)getNode).InnerText;
							}

							prt.SifOpts.Add(po);

							// check for level 5 options
							getNode = optionNode3.SelectSingleNode("Option");
							// Level five: the first Option inside the level-four option,
							// defaulting to Level 5.
							if (getNode != null)
							{
								XmlNode optionNode4 = (XmlNode)getNode;
								po = new ImportPartOptions();
								po.Level = 5;
								po.Priority = 1;

								if (optionNode4.Attributes.Count > 0)
								{
									if (optionNode4.Attributes[0].Name.ToUpper() == "SEQUENCE")
									{
										po.Priority = Conversions.ToShort(optionNode4.Attributes[0].Value);
										if (optionNode4.Attributes.Count > 1)
										{
											if (optionNode4.Attributes[1].Name.ToUpper() == "LEVEL")
											{
												po.Level = Conversions.ToShort(optionNode4.Attributes[1].Value);
											}
										}
									}
								}

								po.LineItemNumber = prt.LineItemNumber;
								po.OptNum = optionNode4.SelectSingleNode("Code").InnerText;
								po.OptDescription = optionNode4.SelectSingleNode("Description").InnerText;
								if (po.OptDescription.ToUpper().Contains("UNDECIDED") | po.OptDescription.ToUpper().Contains("SKIPPED") | po.OptDescription.ToUpper().Contains("UNSELECTED"))
								{
									po.IsError = 1;
								}
								else
								{
									po.IsError = 0;
								}
								po.OptList = 0;
								getNode = optionNode4.SelectSingleNode("GroupCode");
								if (getNode != null)
								{
									po.GroupCode = ((XmlNode)getNode).InnerText;
								}

								getNode = optionNode4.SelectSingleNode("OptionGroup");
								if (getNode != null)
								{
									po.OptGroup = ((XmlNode)getNode).InnerText;
								}

								getNode = optionNode4.SelectSingleNode("GroupDescription");
								if (getNode != null)
								{
									po.GroupDescription = ((XmlNode)getNode).InnerText;
									po.OptGroup = ((XmlNode)getNode).InnerText;
								}

								prt.SifOpts.Add(po);

								// check for level 6 options
								getNode = optionNode4.SelectSingleNode("Option");
								// Level six: the first Option inside the level-five option,
								// defaulting to Level 6.
								if (getNode != null)
								{
									XmlNode optionNode5 = (XmlNode)getNode;
									po = new ImportPartOptions();
									po.Level = 6;
									po.Priority = 1;
									if (optionNode5.Attributes.Count > 0)
									{
										if (optionNode5.Attributes[0].Name.ToUpper() == "SEQUENCE")
										{
											po.Priority = Conversions.ToShort(optionNode5.Attributes[0].Value);
											if (optionNode5.Attributes.Count > 1)
											{
												if (optionNode5.Attributes[1].Name.ToUpper() == "LEVEL")
												{
													po.Level = Conversions.ToShort(optionNode5.Attributes[1].Value);
												}
											}
										}
									}
									po.LineItemNumber = prt.LineItemNumber;
									po.OptNum = optionNode5.SelectSingleNode("Code").InnerText;
									po.OptDescription = optionNode5.SelectSingleNode("Description").InnerText;
									if (po.OptDescription.ToUpper().Contains("UNDECIDED") | po.OptDescription.ToUpper().Contains("SKIPPED") | po.OptDescription.ToUpper().Contains("UNSELECTED"))
									{
										po.IsError = 1;
									}
									else
									{
										po.IsError = 0;
									}
									po.OptList = 0;
									getNode = optionNode5.SelectSingleNode("GroupCode");
									if (getNode != null)
									{
										po.GroupCode = ((XmlNode)getNode).InnerText;
									}
									getNode = optionNode5.SelectSingleNode("OptionGroup");
									if (getNode != null)
									{
										po.OptGroup = ((XmlNode)getNode).InnerText;
									}
									getNode = optionNode5.SelectSingleNode("GroupDescription");
									if (getNode != null)
									{
										po.GroupDescription = ((XmlNode)getNode).InnerText;
										po.OptGroup = ((XmlNode)getNode).InnerText;
									}

									prt.SifOpts.Add(po);

									// check for level 7 options
									getNode = optionNode5.SelectSingleNode("Option");
									// Level seven is the deepest level read, so any Option nested
									// below it is not added.
									if (getNode != null)
									{
										XmlNode optionNode6 = (XmlNode)getNode;
										po = new ImportPartOptions();
										po.Level = 7;
										po.Priority = 1;
										if (optionNode6.Attributes.Count > 0)
										{
											if (optionNode6.Attributes[0].Name.ToUpper() == "SEQUENCE")
											{
												po.Priority = Conversions.ToShort(optionNode6.Attributes[0].Value);
												if (optionNode6.Attributes.Count > 1)
												{
													if (optionNode6.Attributes[1].Name.ToUpper() == "LEVEL")
													{
														po.Level = Conversions.ToShort(optionNode6.Attributes[1].Value);
													}
												}
											}
										}

										po.LineItemNumber = prt.LineItemNumber;
										po.OptNum = optionNode6.SelectSingleNode("Code").InnerText;
										po.OptDescription = optionNode6.SelectSingleNode("Description").InnerText;
										if (po.OptDescription.ToUpper().Contains("UNDECIDED") | po.OptDescription.ToUpper().Contains("SKIPPED") | po.OptDescription.ToUpper().Contains("UNSELECTED"))
										{
											po.IsError = 1;
										}
										else
										{
											po.IsError = 0;
										}
										po.OptList = 0;
										getNode = optionNode6.SelectSingleNode("GroupCode");
										if (getNode != null)
										{
											po.GroupCode = ((XmlNode)getNode).InnerText;
										}
										getNode = optionNode6.SelectSingleNode("OptionGroup");
										if (getNode != null)
										{
											po.OptGroup = ((XmlNode)getNode).InnerText;
										}
										getNode = optionNode6.SelectSingleNode("GroupDescription");
										if (getNode != null)
										{
											po.GroupDescription = ((XmlNode)getNode).InnerText;
											po.OptGroup = ((XmlNode)getNode).InnerText;
										}
										prt.SifOpts.Add(po);
									}
								}
							}
						}
					}
				}
			}
		}

		// Discount Engine
		public string GetDiscountCategory(ref SifPart p, ref XmlNode xnode)
		{
			// group stays empty until a CG code is found, and an empty return means no category.
			string group = "";
			string categoryConstruct = "";

			// Only the direct children of xnode are examined; nested options are not searched.
			foreach (XmlNode cNode in xnode.ChildNodes)
			{
				if (cNode.Name == "Option")
				{
					// The first child of each Option is compared exactly, so case and spacing must
					// match BEGIN PARTOUT.SIF.
					if (cNode.ChildNodes[0].InnerText == "BEGIN PARTOUT.SIF")
					{
						// The scan covers xnode's own children, the siblings of the marker Option,
						// not the children of that Option. For example, children Option(BEGIN
						// PARTOUT.SIF) and Option(CG, "Tier2") give "Tier2".
						foreach (XmlNode cNode2 in xnode.ChildNodes)
						{
							if (cNode2.HasChildNodes)
							{
								if (cNode2.FirstChild.InnerText == "CG")
								{
									// The category is the text of the node right after the CG
									// code, and the first CG found wins.
									group = cNode2.FirstChild.NextSibling.InnerText;
									break;
								}
							}
						}

					}
					// A binary comparison with the empty string is greater than zero for any
					// non-empty group, so the outer loop stops once a category is found.
					if (Operators.CompareString(group, "", false) > 0)
					{
						break;
					}
				}
			} // cNode

			// Returns "" when no marker Option exists or no child carries a CG code.
			return group;
		}
	}
}
