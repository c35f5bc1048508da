using UnityEngine;
using ProtoBuf;
using ProtoBuf.Meta;
using Battlehub.RTSL.Interface;
using Battlehub.RTSL;

public sealed partial class RTSLTypeModel : TypeModel
{
#if !DISABLE_CODEGEN
#pragma warning disable CS0219, IDE0059
		private static global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule Read(global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule obj, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 256)
				{
					if (num != 257)
					{
						if (num != 258)
						{
							if (num != 259)
							{
								if (num != 260)
								{
									if (num != 261)
									{
										if (num != 262)
										{
											if (num != 263)
											{
												if (num != 264)
												{
													if (num != 265)
													{
														if (num != 266)
														{
															if (num != 267)
															{
																if (num != 268)
																{
																	if (num != 269)
																	{
																		if (num != 270)
																		{
																			if (num != 271)
																			{
																				if (num != 272)
																				{
																					if (num != 273)
																					{
																						if (num != 274)
																						{
																							if (num != 275)
																							{
																								if (num != 276)
																								{
																									if (num != 277)
																									{
																										if (num != 278)
																										{
																											if (num != 279)
																											{
																												if (num != 280)
																												{
																													if (num != 281)
																													{
																														if (num != 282)
																														{
																															if (num != 283)
																															{
																																if (num != 284)
																																{
																																	if (num != 285)
																																	{
																																		if (num != 286)
																																		{
																																			if (num != 287)
																																			{
																																				if (num != 288)
																																				{
																																					if (num != 289)
																																					{
																																						if (num != 290)
																																						{
																																							if (num != 291)
																																							{
																																								if (num != 292)
																																								{
																																									if (num != 293)
																																									{
																																										if (num != 294)
																																										{
																																											if (num != 295)
																																											{
																																												if (num != 296)
																																												{
																																													if (num != 300)
																																													{
																																														if (num != 301)
																																														{
																																															if (num != 302)
																																															{
																																																if (num != 303)
																																																{
																																																	if (obj == null)
																																																	{
																																																		var tmp289 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																																																		ProtoReader.NoteObject(tmp289, source);
																																																		obj = tmp289;
																																																	}
																																																	source.SkipField();
																																																}
																																																else
																																																{
																																																	if (obj == null)
																																																	{
																																																		var tmp290 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																																																		ProtoReader.NoteObject(tmp290, source);
																																																		obj = tmp290;
																																																	}
																																																	obj.meshSpawnSpeedMultiplier = source.ReadSingle();
																																																}
																																															}
																																															else
																																															{
																																																if (obj == null)
																																																{
																																																	var tmp291 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																																																	ProtoReader.NoteObject(tmp291, source);
																																																	obj = tmp291;
																																																}
																																																var tmp292 = obj.meshSpawnSpeed;
																																																var tmp293 = ProtoReader.StartSubItem(source);
																																																var tmp294 = Read(tmp292, source);
																																																ProtoReader.EndSubItem(tmp293, source);
																																																if (tmp294 != null)
																																																{
																																																	obj.meshSpawnSpeed = tmp294;
																																																}
																																															}
																																														}
																																														else
																																														{
																																															if (obj == null)
																																															{
																																																var tmp296 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																																																ProtoReader.NoteObject(tmp296, source);
																																																obj = tmp296;
																																															}
																																															obj.meshSpawnSpread = source.ReadSingle();
																																														}
																																													}
																																													else
																																													{
																																														if (obj == null)
																																														{
																																															var tmp297 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																																															ProtoReader.NoteObject(tmp297, source);
																																															obj = tmp297;
																																														}
																																														obj.meshSpawnMode = (global::UnityEngine.ParticleSystemShapeMultiModeValue)source.ReadInt32();
																																													}
																																												}
																																												else
																																												{
																																													if (obj == null)
																																													{
																																														var tmp298 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																																														ProtoReader.NoteObject(tmp298, source);
																																														obj = tmp298;
																																													}
																																													obj.textureUVChannel = source.ReadInt32();
																																												}
																																											}
																																											else
																																											{
																																												if (obj == null)
																																												{
																																													var tmp299 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																																													ProtoReader.NoteObject(tmp299, source);
																																													obj = tmp299;
																																												}
																																												obj.textureBilinearFiltering = source.ReadBoolean();
																																											}
																																										}
																																										else
																																										{
																																											if (obj == null)
																																											{
																																												var tmp300 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																																												ProtoReader.NoteObject(tmp300, source);
																																												obj = tmp300;
																																											}
																																											obj.textureAlphaAffectsParticles = source.ReadBoolean();
																																										}
																																									}
																																									else
																																									{
																																										if (obj == null)
																																										{
																																											var tmp301 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																																											ProtoReader.NoteObject(tmp301, source);
																																											obj = tmp301;
																																										}
																																										obj.textureColorAffectsParticles = source.ReadBoolean();
																																									}
																																								}
																																								else
																																								{
																																									if (obj == null)
																																									{
																																										var tmp302 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																																										ProtoReader.NoteObject(tmp302, source);
																																										obj = tmp302;
																																									}
																																									obj.textureClipThreshold = source.ReadSingle();
																																								}
																																							}
																																							else
																																							{
																																								if (obj == null)
																																								{
																																									var tmp303 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																																									ProtoReader.NoteObject(tmp303, source);
																																									obj = tmp303;
																																								}
																																								obj.textureClipChannel = (global::UnityEngine.ParticleSystemShapeTextureChannel)source.ReadInt32();
																																							}
																																						}
																																						else
																																						{
																																							if (obj == null)
																																							{
																																								var tmp304 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																																								ProtoReader.NoteObject(tmp304, source);
																																								obj = tmp304;
																																							}
																																							obj.texture = source.ReadInt64();
																																						}
																																					}
																																					else
																																					{
																																						if (obj == null)
																																						{
																																							var tmp305 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																																							ProtoReader.NoteObject(tmp305, source);
																																							obj = tmp305;
																																						}
																																						var tmp306 = obj.scale;
																																						var tmp307 = ProtoReader.StartSubItem(source);
																																						var tmp308 = Read(tmp306, source);
																																						ProtoReader.EndSubItem(tmp307, source);
																																						if (tmp308 != null)
																																						{
																																							obj.scale = tmp308;
																																						}
																																					}
																																				}
																																				else
																																				{
																																					if (obj == null)
																																					{
																																						var tmp310 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																																						ProtoReader.NoteObject(tmp310, source);
																																						obj = tmp310;
																																					}
																																					var tmp311 = obj.rotation;
																																					var tmp312 = ProtoReader.StartSubItem(source);
																																					var tmp313 = Read(tmp311, source);
																																					ProtoReader.EndSubItem(tmp312, source);
																																					if (tmp313 != null)
																																					{
																																						obj.rotation = tmp313;
																																					}
																																				}
																																			}
																																			else
																																			{
																																				if (obj == null)
																																				{
																																					var tmp315 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																																					ProtoReader.NoteObject(tmp315, source);
																																					obj = tmp315;
																																				}
																																				var tmp316 = obj.position;
																																				var tmp317 = ProtoReader.StartSubItem(source);
																																				var tmp318 = Read(tmp316, source);
																																				ProtoReader.EndSubItem(tmp317, source);
																																				if (tmp318 != null)
																																				{
																																					obj.position = tmp318;
																																				}
																																			}
																																		}
																																		else
																																		{
																																			if (obj == null)
																																			{
																																				var tmp320 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																																				ProtoReader.NoteObject(tmp320, source);
																																				obj = tmp320;
																																			}
																																			obj.donutRadius = source.ReadSingle();
																																		}
																																	}
																																	else
																																	{
																																		if (obj == null)
																																		{
																																			var tmp362 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																																			ProtoReader.NoteObject(tmp362, source);
																																			obj = tmp362;
																																		}
																																		obj.arcSpeedMultiplier = source.ReadSingle();
																																	}
																																}
																																else
																																{
																																	if (obj == null)
																																	{
																																		var tmp321 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																																		ProtoReader.NoteObject(tmp321, source);
																																		obj = tmp321;
																																	}
																																	var tmp322 = obj.arcSpeed;
																																	var tmp323 = ProtoReader.StartSubItem(source);
																																	var tmp324 = Read(tmp322, source);
																																	ProtoReader.EndSubItem(tmp323, source);
																																	if (tmp324 != null)
																																	{
																																		obj.arcSpeed = tmp324;
																																	}
																																}
																															}
																															else
																															{
																																if (obj == null)
																																{
																																	var tmp326 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																																	ProtoReader.NoteObject(tmp326, source);
																																	obj = tmp326;
																																}
																																obj.arcSpread = source.ReadSingle();
																															}
																														}
																														else
																														{
																															if (obj == null)
																															{
																																var tmp327 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																																ProtoReader.NoteObject(tmp327, source);
																																obj = tmp327;
																															}
																															obj.arcMode = (global::UnityEngine.ParticleSystemShapeMultiModeValue)source.ReadInt32();
																														}
																													}
																													else
																													{
																														if (obj == null)
																														{
																															var tmp328 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																															ProtoReader.NoteObject(tmp328, source);
																															obj = tmp328;
																														}
																														obj.arc = source.ReadSingle();
																													}
																												}
																												else
																												{
																													if (obj == null)
																													{
																														var tmp329 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																														ProtoReader.NoteObject(tmp329, source);
																														obj = tmp329;
																													}
																													obj.normalOffset = source.ReadSingle();
																												}
																											}
																											else
																											{
																												if (obj == null)
																												{
																													var tmp330 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																													ProtoReader.NoteObject(tmp330, source);
																													obj = tmp330;
																												}
																												obj.useMeshColors = source.ReadBoolean();
																											}
																										}
																										else
																										{
																											if (obj == null)
																											{
																												var tmp331 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																												ProtoReader.NoteObject(tmp331, source);
																												obj = tmp331;
																											}
																											obj.meshMaterialIndex = source.ReadInt32();
																										}
																									}
																									else
																									{
																										if (obj == null)
																										{
																											var tmp332 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																											ProtoReader.NoteObject(tmp332, source);
																											obj = tmp332;
																										}
																										obj.useMeshMaterialIndex = source.ReadBoolean();
																									}
																								}
																								else
																								{
																									if (obj == null)
																									{
																										var tmp333 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																										ProtoReader.NoteObject(tmp333, source);
																										obj = tmp333;
																									}
																									obj.spriteRenderer = source.ReadInt64();
																								}
																							}
																							else
																							{
																								if (obj == null)
																								{
																									var tmp334 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																									ProtoReader.NoteObject(tmp334, source);
																									obj = tmp334;
																								}
																								obj.sprite = source.ReadInt64();
																							}
																						}
																						else
																						{
																							if (obj == null)
																							{
																								var tmp335 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																								ProtoReader.NoteObject(tmp335, source);
																								obj = tmp335;
																							}
																							obj.skinnedMeshRenderer = source.ReadInt64();
																						}
																					}
																					else
																					{
																						if (obj == null)
																						{
																							var tmp336 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																							ProtoReader.NoteObject(tmp336, source);
																							obj = tmp336;
																						}
																						obj.meshRenderer = source.ReadInt64();
																					}
																				}
																				else
																				{
																					if (obj == null)
																					{
																						var tmp337 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																						ProtoReader.NoteObject(tmp337, source);
																						obj = tmp337;
																					}
																					obj.mesh = source.ReadInt64();
																				}
																			}
																			else
																			{
																				if (obj == null)
																				{
																					var tmp338 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																					ProtoReader.NoteObject(tmp338, source);
																					obj = tmp338;
																				}
																				obj.meshShapeType = (global::UnityEngine.ParticleSystemMeshShapeType)source.ReadInt32();
																			}
																		}
																		else
																		{
																			if (obj == null)
																			{
																				var tmp339 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																				ProtoReader.NoteObject(tmp339, source);
																				obj = tmp339;
																			}
																			var tmp340 = obj.boxThickness;
																			var tmp341 = ProtoReader.StartSubItem(source);
																			var tmp342 = Read(tmp340, source);
																			ProtoReader.EndSubItem(tmp341, source);
																			if (tmp342 != null)
																			{
																				obj.boxThickness = tmp342;
																			}
																		}
																	}
																	else
																	{
																		if (obj == null)
																		{
																			var tmp344 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																			ProtoReader.NoteObject(tmp344, source);
																			obj = tmp344;
																		}
																		obj.length = source.ReadSingle();
																	}
																}
																else
																{
																	if (obj == null)
																	{
																		var tmp345 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																		ProtoReader.NoteObject(tmp345, source);
																		obj = tmp345;
																	}
																	obj.angle = source.ReadSingle();
																}
															}
															else
															{
																if (obj == null)
																{
																	var tmp346 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																	ProtoReader.NoteObject(tmp346, source);
																	obj = tmp346;
																}
																obj.radiusThickness = source.ReadSingle();
															}
														}
														else
														{
															if (obj == null)
															{
																var tmp347 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
																ProtoReader.NoteObject(tmp347, source);
																obj = tmp347;
															}
															obj.radiusSpeedMultiplier = source.ReadSingle();
														}
													}
													else
													{
														if (obj == null)
														{
															var tmp348 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
															ProtoReader.NoteObject(tmp348, source);
															obj = tmp348;
														}
														var tmp349 = obj.radiusSpeed;
														var tmp350 = ProtoReader.StartSubItem(source);
														var tmp351 = Read(tmp349, source);
														ProtoReader.EndSubItem(tmp350, source);
														var tmp352 = tmp351;
														if (tmp352 != null)
														{
															obj.radiusSpeed = tmp352;
														}
													}
												}
												else
												{
													if (obj == null)
													{
														var tmp353 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
														ProtoReader.NoteObject(tmp353, source);
														obj = tmp353;
													}
													obj.radiusSpread = source.ReadSingle();
												}
											}
											else
											{
												if (obj == null)
												{
													var tmp354 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
													ProtoReader.NoteObject(tmp354, source);
													obj = tmp354;
												}
												obj.radiusMode = (global::UnityEngine.ParticleSystemShapeMultiModeValue)source.ReadInt32();
											}
										}
										else
										{
											if (obj == null)
											{
												var tmp355 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
												ProtoReader.NoteObject(tmp355, source);
												obj = tmp355;
											}
											obj.radius = source.ReadSingle();
										}
									}
									else
									{
										if (obj == null)
										{
											var tmp356 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
											ProtoReader.NoteObject(tmp356, source);
											obj = tmp356;
										}
										obj.alignToDirection = source.ReadBoolean();
									}
								}
								else
								{
									if (obj == null)
									{
										var tmp357 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
										ProtoReader.NoteObject(tmp357, source);
										obj = tmp357;
									}
									obj.randomPositionAmount = source.ReadSingle();
								}
							}
							else
							{
								if (obj == null)
								{
									var tmp358 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
									ProtoReader.NoteObject(tmp358, source);
									obj = tmp358;
								}
								obj.sphericalDirectionAmount = source.ReadSingle();
							}
						}
						else
						{
							if (obj == null)
							{
								var tmp359 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
								ProtoReader.NoteObject(tmp359, source);
								obj = tmp359;
							}
							obj.randomDirectionAmount = source.ReadSingle();
						}
					}
					else
					{
						if (obj == null)
						{
							var tmp360 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
							ProtoReader.NoteObject(tmp360, source);
							obj = tmp360;
						}
						obj.shapeType = (global::UnityEngine.ParticleSystemShapeType)source.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						var tmp361 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
						ProtoReader.NoteObject(tmp361, source);
						obj = tmp361;
					}
					obj.enabled = source.ReadBoolean();
				}
			}
			if (obj == null)
			{
				var tmp363 = new global::UnityEngine.Battlehub.SL2.PersistentParticleSystemNestedShapeModule();
				ProtoReader.NoteObject(tmp363, source);
				obj = tmp363;
			}
			return obj;
		}
#pragma warning restore CS0219, IDE0059
#endif
}
