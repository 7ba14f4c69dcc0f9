/*
 * Builds and closes XML elements on the shared writer _xmlWrite, checks a certificate and private
 * key before they are used, and wraps or unwraps the XML as base64 with its Addenda element moved
 * out and back in. The closing methods read _nodoAnterior and the _agregado* flags to decide how
 * many open elements to end. They clear those flags so that a second call writes nothing. Failures
 * are reported by setting _codigoError and _mensajeError rather than by throwing, so callers must
 * check those fields after each step. QuitarAddenda stores the removed Addenda in _Addenda, and
 * PegarAddenda later puts it back in, so the two must run in that order on the same instance.
 */
using System;
using System.Data;
using System.IO;
using System.Security;
using System.Security.AccessControl;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace CYVEVIK
{
	public partial class GeneraCFDI
	{
		/// <summary>
		/// Holds five text fields that the constructor sets to empty strings, so readers never see
		/// null in them.
		/// </summary>
		private class InformacionAdicional
		{
			public string NoProveedor;

			public string OrdenCompra;

			public string Telefono;

			public string SitioWeb;

			public string Pagare;

			public InformacionAdicional()
			{
				NoProveedor = "";
				OrdenCompra = "";
				Telefono = "";
				SitioWeb = "";
				Pagare = "";
			}
		}

		/// <summary>
		/// Name of the last node added. The closing methods compare it exactly and
		/// case-sensitively, so each spelling tested below, such as "RentencionLocal" or
		/// "SEPIBeneficiario", must match the string that was stored.
		/// </summary>
		private string _nodoAnterior;

        /// <summary>
        /// Loads the certificate and the password-protected key from base64, then pairs them. Both
        /// failure paths set code 508 with different messages. The method returns true only when
        /// neither loader reports a non-empty MensajeDeError.
        /// </summary>
        private bool validaCertKey(string CertB64, string KeyB64, string ClaveLlave)
		{
			RVCertificados.Certificado certificado = new RVCertificados.Certificado();
			RVCertificados.LlavePrivada llavePrivada = new RVCertificados.LlavePrivada();
			certificado.cargarCertificadoDeB64(CertB64);
			llavePrivada.cargarLlaveDeB64(KeyB64, ClaveLlave);
			// The key is checked before pairing, so that a wrong password is reported apart from a
			// certificate/key mismatch.
			if (llavePrivada.MensajeDeError != "")
			{
				_codigoError = 508;
				_mensajeError = "Error al validar la correspondencia entre Cert y Key: La clave de la llave privada es inválida";
				return false;
			}
			certificado.cargarLlavePrivada(llavePrivada);
			// Any message left on the certificate after cargarLlavePrivada is reported as a
			// mismatch.
			if (certificado.MensajeDeError != "")
			{
				_codigoError = 508;
				_mensajeError = "Error al validar la correspondencia entre Cert y Key: No hay correspondencia entre la llave privada y el certificado";
				return false;
			}
			return true;
		}

        /// <summary>
        /// Decodes and parses the certificate, then checks its validity window against local time.
        /// On any failure it sets code 503 and returns early, leaving _noCert and _base64Cert
        /// untouched. Callers learn the outcome only through _codigoError.
        /// </summary>
        private void validaCertificado(string certibase64)
		{
			System.Security.Cryptography.X509Certificates.X509Certificate2 x509Certificate;
			try
			{
				byte[] rawData = Convert.FromBase64String(certibase64);
				x509Certificate = new System.Security.Cryptography.X509Certificates.X509Certificate2(rawData);
			}
			catch (Exception ex)
			{
				_codigoError = 503;
				_mensajeError = "Error al leer el certificado: " + ex.Message;
				return;
			}
			// Both dates come back as local-time strings and are parsed with the current culture
			// before being compared with DateTime.Now.
			DateTime t = DateTime.Parse(x509Certificate.GetEffectiveDateString());
			DateTime t2 = DateTime.Parse(x509Certificate.GetExpirationDateString());
			if (t2 < DateTime.Now)
			{
				_codigoError = 503;
				_mensajeError = "Error al leer el certificado: El certificado ha caducado";
				return;
			}
			if (t > DateTime.Now)
			{
				_codigoError = 503;
				_mensajeError = "Error al leer el certificado: El certificado todavía no está vigente";
				return;
			}
			// Keeps every second character of the hex serial, starting at index 1, which is the
			// low digit of each byte. For example, "3330303031" gives the characters at indices 1,
			// 3, 5, 7 and 9, which is "30001".
			string text = "";
			for (int i = 1; i < x509Certificate.GetSerialNumberString().Length; i += 2)
			{
				text += x509Certificate.GetSerialNumberString().Substring(i, 1);
			}
			_noCert = text;
			// Re-encodes the raw DER bytes, so _base64Cert holds the certificate as parsed rather
			// than the caller's input string.
			_base64Cert = Convert.ToBase64String(x509Certificate.GetRawCertData());
			x509Certificate = null;
			text = null;
			GC.Collect();
		}

        /// <summary>
        /// The custom format rounds to the requested number of places and pads with zeros, so 2.5
        /// with 3 gives "2.500". Any value outside 1 to 6, including 0, falls back to two places.
        /// The decimal separator follows the current culture.
        /// </summary>
        private string FormatoNumero(double numero, int Decimales)
        {
            switch (Decimales)
            {
                case 1:
                    return string.Format("{0:0.0}", numero);
                case 2:
                    return string.Format("{0:0.00}", numero);
                case 3:
                    return string.Format("{0:0.000}", numero);
                case 4:
                    return string.Format("{0:0.0000}", numero);
                case 5:
                    return string.Format("{0:0.00000}", numero);
                case 6:
                    return string.Format("{0:0.000000}", numero);
                default:
                    return string.Format("{0:0.00}", numero);
            }
        }

		/// <summary>
		/// Closes a named group of elements recursively. Each case first closes its deepest open
		/// children, then writes one end element per open container and clears its flag. An unknown
		/// name does nothing. An error case sets the code and returns, leaving later containers
		/// open.
		/// </summary>
		private void cerrarNodo(string nodo)
		{
			switch (nodo)
			{
			case "terceros":
				if (_agregadoTerceros)
				{
					// Child taxes must be ended before the third-party element itself, or the end
					// element would close the wrong node.
					cerrarNodo("impuestosTerceros");
					_xmlWrite.WriteEndElement();
					_agregadoTerceros = false;
				}
				break;
			case "impuestosTerceros":
				if (_agregadoImpuestosTerceros)
				{
					cerrarNodo("nodosImpuestosTerceros");
					_xmlWrite.WriteEndElement();
					_agregadoImpuestosTerceros = false;
				}
				break;
			case "nodosImpuestosTerceros":
				// Each flag that is set adds exactly one end element, with retentions handled
				// before transfers.
				if (_agregadoRetencionesTerceros)
				{
					_xmlWrite.WriteEndElement();
					_agregadoRetencionesTerceros = false;
				}
				if (_agregadoTrasladosTerceros)
				{
					_xmlWrite.WriteEndElement();
					_agregadoTrasladosTerceros = false;
				}
				break;
			case "complemento":
				if (_agregadoComplemento)
				{
					cerrarNodo("nodosComplemento");
					_xmlWrite.WriteEndElement();
				}
				break;
			case "nodosComplemento":
				cerrarNodo("nomina");
				cerrarNodo("nomina12");
				// An open tourist node may be closed only after its transit data has been added.
				// Otherwise code 318 stops the method, and the fuel, legend, retail and
				// foreign-trade nodes stay open.
				if (_agregadoTurista)
				{
					if (_agregadoDatosTransito)
					{
						_xmlWrite.WriteEndElement();
						_agregadoTurista = false;
					}
					else
					{
						_codigoError = 318;
						_mensajeError = "Debe agregar el nodo datosTransito antes de continuar.";
						return;
					}
				}
				// Closes the concept children, then the concepts container, then the consumption
				// node, which is two end elements after the recursion. Without concepts, code 325
				// is set.
				if (_agregadoConsumoCombustibles)
				{
					if (_agregadoConceptosCombustibles)
					{
						cerrarNodo("nodosCombustible");
						_xmlWrite.WriteEndElement();
						_agregadoConceptosCombustibles = false;
						_xmlWrite.WriteEndElement();
						_agregadoConsumoCombustibles = false;
					}
					else
					{
						_codigoError = 325;
						_mensajeError = "Debe agregar el nodo ConceptoConsumoDeCombustibles antes de continuar.";
						return;
					}
				}
				// A legends node with no Leyenda child stops the method with code 329.
				if (_agregadoLeyendasFiscales)
				{
					if (_agregadoLeyenda)
					{
						_xmlWrite.WriteEndElement();
						_agregadoLeyendasFiscales = false;
					}
					else
					{
						_codigoError = 329;
						_mensajeError = "Debe agregar el nodo Leyenda antes de continuar.";
						return;
					}
				}
				if (_agregadoDetallista)
				{
					cerrarNodo("nodosDetallista");
					_xmlWrite.WriteEndElement();
					_agregadoDetallista = false;
				}
				if (_agregadoComercioExterior)
				{
					cerrarNodo("nodosCE");
					_xmlWrite.WriteEndElement();
					_agregadoComercioExterior = false;
				}
				break;
			// A single open merchandise item is ended before its container. The recipient is
			// closed first with one end element.
			case "nodosCE":
				if (_agregadoCEDestinatario)
				{
					_xmlWrite.WriteEndElement();
					_agregadoCEDestinatario = false;
				}
				if (_agregadoCEMercancias)
				{
					if (_agregadoCEMercancia)
					{
						_xmlWrite.WriteEndElement();
						_agregadoCEMercancia = false;
					}
					_xmlWrite.WriteEndElement();
					_agregadoCEMercancias = false;
				}
				break;
			case "nodosDetallista":
				if (_agregadoLineItem)
				{
					_xmlWrite.WriteEndElement();
					_agregadoLineItem = false;
				}
				break;
			// A fuel concept closes with two end elements, first its determined taxes and then
			// itself. If no determined node was added, code 326 is set and nothing is written.
			case "nodosCombustible":
				if (_agregadoConceptoC)
				{
					if (_agregadoDeterminados)
					{
						_xmlWrite.WriteEndElement();
						_agregadoDeterminados = false;
						_xmlWrite.WriteEndElement();
						_agregadoConceptoC = false;
					}
					else
					{
						_codigoError = 326;
						_mensajeError = "Debe agregar el nodo Determinado antes de continuar.";
					}
				}
				break;
			}
		}

        /// <summary>
        /// Closes the open levels before the comprobante is finished. A concept complement ends
        /// three elements. That branch does not skip the checks below, so the _nodoAnterior depth
        /// rules still apply afterwards. Otherwise _nodoAnterior must be one of the seven
        /// concept-level names, or code 512 is set.
        /// </summary>
        private void CerrarNodosComplemento()
        {
            if (_agregadoComplementoConcepto)
            {
                _xmlWrite.WriteEndElement();
                _xmlWrite.WriteEndElement();
                _xmlWrite.WriteEndElement();
                _agregadoComplementoConcepto = false;
            }
            else if (_nodoAnterior != "Concepto" && _nodoAnterior != "ImpuestoConceptoTraslado" && _nodoAnterior != "ImpuestoConceptoRetencion" && _nodoAnterior != "Retencion" && _nodoAnterior != "Traslado" && _nodoAnterior != "InformacionAduanera" && _nodoAnterior != "CuentaPredial")
            {
                _codigoError = 512;
                _mensajeError = "Error de secuencia: El nodo " + _nodoAnterior + " no puede ser el último nodo del Comprobante";
                return;
            }
            // The depth depends on the last node. For example, after "ImpuestoConceptoTraslado"
            // four end elements are written, and after "Concepto" two.
            if (_nodoAnterior == "Concepto" || _nodoAnterior == "CuentaPredial" || _nodoAnterior == "InformacionAduanera")
            {
                _xmlWrite.WriteEndElement();
                _xmlWrite.WriteEndElement();
            }
            if (_nodoAnterior == "ImpuestoConceptoTraslado" || _nodoAnterior == "ImpuestoConceptoRetencion")
            {
                _xmlWrite.WriteEndElement();
                _xmlWrite.WriteEndElement();
                _xmlWrite.WriteEndElement();
                _xmlWrite.WriteEndElement();
            }
            if (_nodoAnterior == "Retencion" || _nodoAnterior == "Traslado")
            {
                _xmlWrite.WriteEndElement();
                _xmlWrite.WriteEndElement();
            }
        }

        /// <summary>
        /// Maps the last complement node to how many end elements it needs, from one to four. Any
        /// name not tested here returns without writing anything. For example, "ImpuestosLocales"
        /// gives 1, "Pagos10" 2, "ImpuestosPagos" 3 and "PagoTraslado" 4.
        /// </summary>
        private void CerrarNodosComprobante()
		{
			if (!(_nodoAnterior == "ImpuestosLocales"))
			{
				if (!(_nodoAnterior == "RentencionLocal"))
				{
					if (!(_nodoAnterior == "TrasladoLocal"))
					{
						if (!(_nodoAnterior == "Pagos10"))
						{
							if (!(_nodoAnterior == "DoctoRelacionado"))
							{
								if (!(_nodoAnterior == "ImpuestosPagos"))
								{
									if (!(_nodoAnterior == "PagoRetencion"))
									{
										if (!(_nodoAnterior == "PagoTraslado"))
										{
											// Fuel statement names close at depths of 1, 3 and 4
											// for "EstadoDeCuentaCombustibles", "ConceptoECC" and
											// "TrasladoECC".
											if (!(_nodoAnterior == "EstadoDeCuentaCombustibles"))
											{
												if (!(_nodoAnterior == "ConceptoECC"))
												{
													if (!(_nodoAnterior == "TrasladoECC"))
													{
														if (!(_nodoAnterior == "INE11"))
														{
															if (!(_nodoAnterior == "IneEntidad"))
															{
																if (!(_nodoAnterior == "IneContabilidad"))
																{
																	if (!(_nodoAnterior == "Aerolineas"))
																	{
																		if (!(_nodoAnterior == "AerolineasOtrosCargos"))
																		{
																			if (!(_nodoAnterior == "AerolineasCargo"))
																			{
																				if (!(_nodoAnterior == "ValesDeDespensa"))
																				{
																					if (!(_nodoAnterior == "ConceptoValesDespensa"))
																					{
																						// The SPEI names each close two levels. The notary
																						// names close one to three levels, with the "CopSC"
																						// variants needing three.
																						if (!(_nodoAnterior == "SPEI"))
																						{
																							if (!(_nodoAnterior == "SPEIOrdenante"))
																							{
																								if (!(_nodoAnterior == "SEPIBeneficiario"))
																								{
																									if (!(_nodoAnterior == "NotariosPublicos"))
																									{
																										if (!(_nodoAnterior == "DescInmueble"))
																										{
																											if (!(_nodoAnterior == "DatosOperacion"))
																											{
																												if (!(_nodoAnterior == "DatosNotario"))
																												{
																													if (!(_nodoAnterior == "DatosEnajenante"))
																													{
																														if (!(_nodoAnterior == "DatosUnEnajenante"))
																														{
																															if (!(_nodoAnterior == "DatosEnajenanteCopSC"))
																															{
																																if (!(_nodoAnterior == "DatosAdquiriente"))
																																{
																																	if (!(_nodoAnterior == "DatosUnAdquiriente"))
																																	{
																																		if (!(_nodoAnterior == "DatosAdquirienteCopSC"))
																																		{
																																			// Reached only when no listed name matched, so no
																																			// element is closed.
																																			return;
																																		}
																																		_xmlWrite.WriteEndElement();
																																		_xmlWrite.WriteEndElement();
																																		_xmlWrite.WriteEndElement();
																																	}
																																	else
																																	{
																																		_xmlWrite.WriteEndElement();
																																		_xmlWrite.WriteEndElement();
																																	}
																																}
																																else
																																{
																																	_xmlWrite.WriteEndElement();
																																	_xmlWrite.WriteEndElement();
																																}
																															}
																															else
																															{
																																_xmlWrite.WriteEndElement();
																																_xmlWrite.WriteEndElement();
																																_xmlWrite.WriteEndElement();
																															}
																														}
																														else
																														{
																															_xmlWrite.WriteEndElement();
																															_xmlWrite.WriteEndElement();
																														}
																													}
																													else
																													{
																														_xmlWrite.WriteEndElement();
																														_xmlWrite.WriteEndElement();
																													}
																												}
																												else
																												{
																													_xmlWrite.WriteEndElement();
																												}
																											}
																											else
																											{
																												_xmlWrite.WriteEndElement();
																											}
																										}
																										else
																										{
																											_xmlWrite.WriteEndElement();
																											_xmlWrite.WriteEndElement();
																										}
																									}
																									else
																									{
																										_xmlWrite.WriteEndElement();
																									}
																								}
																								else
																								{
																									_xmlWrite.WriteEndElement();
																									_xmlWrite.WriteEndElement();
																								}
																							}
																							else
																							{
																								_xmlWrite.WriteEndElement();
																								_xmlWrite.WriteEndElement();
																							}
																						}
																						else
																						{
																							_xmlWrite.WriteEndElement();
																							_xmlWrite.WriteEndElement();
																						}
																					}
																					else
																					{
																						_xmlWrite.WriteEndElement();
																						_xmlWrite.WriteEndElement();
																					}
																				}
																				else
																				{
																					_xmlWrite.WriteEndElement();
																				}
																			}
																			else
																			{
																				_xmlWrite.WriteEndElement();
																				_xmlWrite.WriteEndElement();
																			}
																		}
																		else
																		{
																			_xmlWrite.WriteEndElement();
																			_xmlWrite.WriteEndElement();
																		}
																	}
																	else
																	{
																		_xmlWrite.WriteEndElement();
																	}
																}
																else
																{
																	_xmlWrite.WriteEndElement();
																	_xmlWrite.WriteEndElement();
																}
															}
															else
															{
																_xmlWrite.WriteEndElement();
																_xmlWrite.WriteEndElement();
															}
														}
														else
														{
															_xmlWrite.WriteEndElement();
														}
													}
													else
													{
														_xmlWrite.WriteEndElement();
														_xmlWrite.WriteEndElement();
														_xmlWrite.WriteEndElement();
														_xmlWrite.WriteEndElement();
													}
												}
												else
												{
													_xmlWrite.WriteEndElement();
													_xmlWrite.WriteEndElement();
													_xmlWrite.WriteEndElement();
												}
											}
											else
											{
												_xmlWrite.WriteEndElement();
											}
										}
										else
										{
											_xmlWrite.WriteEndElement();
											_xmlWrite.WriteEndElement();
											_xmlWrite.WriteEndElement();
											_xmlWrite.WriteEndElement();
										}
									}
									else
									{
										_xmlWrite.WriteEndElement();
										_xmlWrite.WriteEndElement();
										_xmlWrite.WriteEndElement();
										_xmlWrite.WriteEndElement();
									}
								}
								else
								{
									_xmlWrite.WriteEndElement();
									_xmlWrite.WriteEndElement();
									_xmlWrite.WriteEndElement();
								}
							}
							else
							{
								_xmlWrite.WriteEndElement();
								_xmlWrite.WriteEndElement();
							}
						}
						else
						{
							_xmlWrite.WriteEndElement();
							_xmlWrite.WriteEndElement();
						}
					}
					else
					{
						_xmlWrite.WriteEndElement();
					}
				}
				else
				{
					_xmlWrite.WriteEndElement();
				}
			}
			else
			{
				_xmlWrite.WriteEndElement();
			}
		}

		/// <summary>
		/// Applies the same seven-name check and code 512 as CerrarNodosComplemento, but closes two
		/// levels fewer. "Concepto", "CuentaPredial" and "InformacionAduanera" write nothing here,
		/// and concept taxes write two end elements instead of four.
		/// </summary>
		private void CerrarNodosConcepto()
		{
			if (_nodoAnterior != "Concepto" && _nodoAnterior != "ImpuestoConceptoTraslado" && _nodoAnterior != "ImpuestoConceptoRetencion" && _nodoAnterior != "Retencion" && _nodoAnterior != "Traslado" && _nodoAnterior != "InformacionAduanera" && _nodoAnterior != "CuentaPredial")
			{
				_codigoError = 512;
				_mensajeError = "Error de secuencia: El nodo " + _nodoAnterior + " no puede ser el último nodo del Comprobante";
				return;
			}
			if (_nodoAnterior == "ImpuestoConceptoTraslado" || _nodoAnterior == "ImpuestoConceptoRetencion")
			{
				_xmlWrite.WriteEndElement();
				_xmlWrite.WriteEndElement();
			}
			if (_nodoAnterior == "Retencion" || _nodoAnterior == "Traslado")
			{
				_xmlWrite.WriteEndElement();
				_xmlWrite.WriteEndElement();
			}
		}

		/// <summary>
		/// Turns the text into UTF-8 bytes and then base64, so "é" gives "w6k=". Any exception,
		/// such as one from null input, yields "".
		/// </summary>
		private string EncodeBase64(string cadena_xml)
		{
			try
			{
				byte[] bytes = Encoding.UTF8.GetBytes(cadena_xml);
				return Convert.ToBase64String(bytes);
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// Returns "" for null or malformed base64. That result looks the same as decoding empty
		/// data. Invalid UTF-8 byte sequences are replaced rather than thrown.
		/// </summary>
		private string DecodeBase64(string strXMLCodificado)
		{
			try
			{
				byte[] bytes = Convert.FromBase64String(strXMLCodificado);
				return Encoding.UTF8.GetString(bytes);
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// A missing file, a read error and an empty file all return "". The whole file is loaded
		/// into memory before encoding.
		/// </summary>
		public string ObtenerB64(string nombre_archivo)
		{
			if (!File.Exists(nombre_archivo))
			{
				return "";
			}
			try
			{
				byte[] bytes = File.ReadAllBytes(nombre_archivo);
				return Convert.ToBase64String(bytes);
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// The greedy match runs from the first Addenda opening tag, with or without the cfdi
		/// prefix, up to and including the closing Comprobante tag. Appending that closing tag
		/// after removal keeps the root closed. With no Addenda present, the match is "" and
		/// Replace rejects an empty search string, so the catch returns the input unchanged and
		/// leaves _Addenda empty.
		/// </summary>
		private string QuitarAddenda(string cadena_xml)
		{
			try
			{
				_Addenda = Regex.Match(cadena_xml, "<(cfdi:)?Addenda>(.|\\s)*</(cfdi:)?Addenda>\\s*</cfdi:Comprobante>", RegexOptions.IgnoreCase).Value;
				_Addenda = _Addenda.Replace("<Addenda>", "<cfdi:Addenda>");
				_Addenda = _Addenda.Replace("</Addenda>", "</cfdi:Addenda>");
				// For example,
				// "<cfdi:Comprobante><cfdi:Addenda><x/></cfdi:Addenda></cfdi:Comprobante>" stores
				// the text from the Addenda tag to the end and returns
				// "<cfdi:Comprobante></cfdi:Comprobante>".
				return cadena_xml.Replace(_Addenda, "") + "</cfdi:Comprobante>";
			}
			catch
			{
				return cadena_xml;
			}
		}

		/// <summary>
		/// Null passes through as null. Malformed base64 throws, because nothing is caught here.
		/// The stored Addenda replaces every closing root tag, so it must carry its own
		/// "&lt;/cfdi:Comprobante&gt;", as text from QuitarAddenda does.
		/// </summary>
		private string PegarAddenda(string b64)
		{
			if (b64 != null)
			{
				byte[] bytes = Convert.FromBase64String(b64);
				string text = Encoding.UTF8.GetString(bytes);
				return string.IsNullOrEmpty(_Addenda) ? text : text.Replace("</cfdi:Comprobante>", _Addenda);
			}
			return b64;
		}

		/// <summary>
		/// Text set here is inserted by PegarAddenda as given, so it must end with the closing root
		/// tag itself.
		/// </summary>
		private void AgregarAddenda(string addenda)
		{
			_Addenda = addenda;
		}

		/// <summary>
		/// Replaces any previous table and its rows with a new one. The columns are untyped and
		/// hold strings. It must run before AgregarInfoAdicionalHotel, whose column names must
		/// match these.
		/// </summary>
		private void ConfiguraTablaHoteles()
		{
			dtbHoteles = new DataTable("Hoteles");
			dtbHoteles.Columns.Add("Folio");
			dtbHoteles.Columns.Add("Huesped");
			dtbHoteles.Columns.Add("Llegada");
			dtbHoteles.Columns.Add("Salida");
			dtbHoteles.Columns.Add("TipoHabitacion");
			dtbHoteles.Columns.Add("Personas");
			dtbHoteles.Columns.Add("Noches");
			dtbHoteles.Columns.Add("NoHabitacion");
		}

		/// <summary>
		/// Adds one row per call with the values stored exactly as passed. Nothing is validated,
		/// and duplicate rows are allowed.
		/// </summary>
		private void AgregarInfoAdicionalHotel(string Folio, string Huesped, string Llegada, string Salida, string TipoHabitacion, string Personas, string Noches, string NoHabitacion)
		{
			DataRow dataRow = dtbHoteles.NewRow();
			dataRow["Folio"] = Folio;
			dataRow["Huesped"] = Huesped;
			dataRow["Llegada"] = Llegada;
			dataRow["Salida"] = Salida;
			dataRow["TipoHabitacion"] = TipoHabitacion;
			dataRow["Personas"] = Personas;
			dataRow["Noches"] = Noches;
			dataRow["NoHabitacion"] = NoHabitacion;
			dtbHoteles.Rows.Add(dataRow);
		}
	}
}
